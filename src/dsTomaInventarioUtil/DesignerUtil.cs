/*
 * Tells design time from run time by checking how the upper-cased full name of the assembly that
 * defines int ends. Each method compares against its own fixed token, so both return false when
 * neither matches.
 */
using System;

namespace dsTomaInventarioUtil
{
    public class DesignerUtil 
    {
        public static bool IsDesignTime()
        {
            System.Reflection.Assembly ensamblado = typeof(int).Assembly;
            if (ensamblado != null)
            {
                if (ensamblado.FullName.ToUpper().EndsWith("B77A5C561934E089"))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsRunTime()
        {
            System.Reflection.Assembly ensamblado = typeof(int).Assembly;
            if (ensamblado != null)
            {
                if (ensamblado.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
