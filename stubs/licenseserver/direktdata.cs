// Stand-in for the licence server: the request data contract, as the client (GetLicenseBL) sends it.
using System.Runtime.Serialization;

namespace licenseserver
{
    /// <summary>The request of every operation.</summary>
    [DataContract(Name = "direktdata", Namespace = "")]
    public class direktdata
    {
        [DataMember] public string AuthCode { get; set; }
        [DataMember] public string ProductName { get; set; }
        [DataMember] public string SerialKey { get; set; }
        [DataMember] public string HardwareSerial { get; set; }
        [DataMember] public string MACAddress { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string ApplicationCode { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Phone { get; set; }
        [DataMember] public string Address { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string Version { get; set; }
    }
}
