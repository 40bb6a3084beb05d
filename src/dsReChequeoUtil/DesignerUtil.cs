/*
 * Tells design time from run time by matching the end of the core library assembly's full name
 * against a fixed suffix per method. The two suffixes differ, so at most one method returns true.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace dsReChequeoUtil
{
    public class DesignerUtil
    {
        public static bool IsDesignTime()
        {
            Assembly currentAssembly = typeof(int).Assembly;
            if ((null != currentAssembly) && (currentAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089")))
            {
                return true;
            }
            return false;
        }

        public static bool IsRunTime()
        {
            Assembly currentAssembly = typeof(int).Assembly;
            // Any other assembly name, including one from another runtime, falls through and
            // returns false.
            if ((null != currentAssembly) && (currentAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC")))
            {
                return true;
            }
            return false;
        }
    }
}
