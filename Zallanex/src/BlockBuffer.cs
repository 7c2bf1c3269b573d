/*
 * Process-wide static fields that hold one block's position, scale, rotation and text values plus
 * option flags. AutoCadLT.wstawBlok reads mode to decide whether to skip picking an insertion
 * point.
 */
#region Using directives
#endregion

namespace Zallanex
{
    /// <summary>
    /// Description of BlockBuffer.
    /// </summary>
    public static class BlockBuffer
    {
        public static bool mode = false;
        public static string refno = "";
        public static string designation = "";
        public static double x = 0, y = 0, z = 0, xscale = 0, yscale = 0, zscale = 0, rotation = 0;
        public static string t1 = "", t2 = "", t3 = "";
        public static int emptyblocks = 0;
        public static bool auto = false, reverse = false;
    }
}
