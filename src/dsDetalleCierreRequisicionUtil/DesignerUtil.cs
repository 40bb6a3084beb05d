/*
 * Reports design time or run time by testing which fixed string ends the upper-cased full name of
 * the assembly defining int.
 */
using System;

namespace dsDetalleCierreRequisicionUtil {
public class DesignerUtil {
    public static bool IsDesignTime() {
        System.Reflection.Assembly thisAssembly = typeof(int).Assembly;
        if (thisAssembly != null) {
            if (thisAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089")) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Tests a different suffix from IsDesignTime, so a name ending in neither makes both methods
    /// return false.
    /// </summary>
    public static bool IsRunTime() {
        System.Reflection.Assembly thisAssembly = typeof(int).Assembly;
        if (thisAssembly != null) {
            if (thisAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC")) {
                return true;
            }
        }
        return false;
    }
}
}
