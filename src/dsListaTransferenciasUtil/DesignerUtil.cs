/*
 * Tells design time from run time by checking how the full name of the assembly that defines int
 * ends. Each method matches its own fixed suffix, so both can return false together.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace dsListaTransferenciasUtil
{
    public class DesignerUtil
    {
        public static bool IsDesignTime()
        {
            Assembly currentAssembly = typeof(int).Assembly;
            // The name is upper-cased first, so a suffix written in lowercase in the full name
            // still matches.
            if ((null != currentAssembly) && (currentAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089")))
            {
                return true;
            }
            return false;
        }

        public static bool IsRunTime()
        {
            Assembly currentAssembly = typeof(int).Assembly;
            if ((null != currentAssembly) && (currentAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC")))
            {
                return true;
            }
            return false;
        }
    }
}
