#pragma warning disable 1591

namespace dsListaDeEmpaqueTransUtil {
    
    
    public class DesignerUtil {
        
        public static bool IsDesignTime() {
            global::System.Reflection.Assembly typeAssembly = typeof(global::System.Int32).Assembly;
            if (((typeAssembly != null) 
                        && (typeAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089") == true))) {
                return true;
            }
            return false;
        }
        
        public static bool IsRunTime() {
            global::System.Reflection.Assembly typeAssembly = typeof(global::System.Int32).Assembly;
            if (((typeAssembly != null) 
                        && (typeAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC") == true))) {
                return true;
            }
            return false;
        }
    }
}
#pragma warning restore 1591
