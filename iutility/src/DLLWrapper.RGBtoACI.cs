using System;

namespace iutility
{
    public static partial class DLLWrapper
    {
        /// <summary>
        /// The colour index (1 to 255) nearest to "r,g,b" in the standard palette; of equally near
        /// indexes the lowest wins, so pure red gives 1 and white gives 7.
        /// </summary>
        public static int RGBtoACI(string rgb)
        {
            string[] parts = rgb.Split(',');
            int r = int.Parse(parts[0].Trim()), g = int.Parse(parts[1].Trim()), b = int.Parse(parts[2].Trim());
            int best = 1, bestDistance = int.MaxValue;
            for (short i = 1; i <= 255; i++)
            {
                System.Drawing.Color c = AcColorComboBox.ColorOf(i);
                int distance = (c.R - r) * (c.R - r) + (c.G - g) * (c.G - g) + (c.B - b) * (c.B - b);
                if (distance < bestDistance)
                {
                    best = i;
                    bestDistance = distance;
                }
            }
            return best;
        }
    }
}
