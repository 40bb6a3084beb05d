/*
 * Two static checks read the full name of the assembly that defines Int32, uppercase it, and
 * compare its end with a fixed token.
 */
using System;
using System.Reflection;

namespace dsDetalleConosUtil
{
    public class DesignerUtil
    {
        /// <summary>
        /// The two methods test different suffixes, so at most one is true, and both may be false.
        /// </summary>
        public static bool IsDesignTime()
        {
            Assembly systemWeb = typeof(Int32).Assembly;
            if ((systemWeb != null) && (systemWeb.FullName.ToUpper().EndsWith("B77A5C561934E089")))
                return true;
            return false;
        }

        public static bool IsRunTime()
        {
            Assembly systemWeb = typeof(Int32).Assembly;
            if ((systemWeb != null) && (systemWeb.FullName.ToUpper().EndsWith("969DB8053D3322AC")))
                return true;
            return false;
        }
    }
}
