/*
 * Reports whether the code runs on desktop or on device by checking the full name of the assembly
 * that defines int.
 */
using System;

namespace dsGuardarMercaderiaUtil
{
    public class DesignerUtil
    {
        public static bool IsDesignTime()
        {
            // The full name is upper-cased and then compared with a fixed suffix, so a lower-case
            // name still matches.
            System.Reflection.Assembly a = typeof(int).Assembly;
            if ((a != null) &&
            a.FullName.ToUpper().EndsWith("B77A5C561934E089"))
            {
                // Desktop
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsRunTime()
        {
            // The two methods check different suffixes, so both return false when neither one
            // matches.
            System.Reflection.Assembly a = typeof(int).Assembly;
            if ((a != null) &&
            a.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
            {
                // Device
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
