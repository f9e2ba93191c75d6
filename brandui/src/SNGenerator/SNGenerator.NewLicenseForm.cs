/*
 * Two enums whose member values match their names: 16 to 32 by fours, and 4 to 12.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SNGenerator
{
    enum LicenseLength
    {
        SN16 = 16,
        SN20 = 20,
        SN24 = 24,
        SN28 = 28,
        SN32 = 32
    }

    enum LicenseNumLength
    {
        SN4 = 4,
        SN8 = 8,
        SN12 = 12
    }
}
