/*
 * Tells framework variants apart by the ending of the full name of the assembly that defines int.
 * Each method tests a different suffix, so both can be false but never both true.
 */
using System;

namespace dsProductosConoUtil
{
    public class DesignerUtil
    {
        public static Boolean IsDesignTime()
        {
            System.Reflection.Assembly SystemAssembly = typeof(int).Assembly;
            if (SystemAssembly != null && SystemAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
            // Regular Framework
            {
                return true;
            }
            return false;
        }

        public static Boolean IsRunTime()
        {
            // Tests the same assembly name as IsDesignTime, but against a different ending.
            System.Reflection.Assembly SystemAssembly = typeof(int).Assembly;
            if (SystemAssembly != null && SystemAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
            // Compact Framework
            {
                return true;
            }
            return false;
        }
    }
}
