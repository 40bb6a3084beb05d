using System;
using System.Windows.Forms;

namespace dsConsultaProductoUtil
{
    #region DesignerUtil

    /// <summary>
    /// IsDesignTime and IsRunTime test different suffixes independently, so both can return false
    /// when the core library matches neither; don't treat one as the negation of the other.
    /// </summary>
    public class DesignerUtil
    {
        /// <summary>
        /// Indica si el proyecto esta corriendo en modo de diseño
        /// </summary>
        /// <remarks>TRUE: Esta en modo de dieño ||  FALSE: Esta en modo de ejecución</remarks>
        public static bool IsDesignTime()
        {
            // typeof(int) points at the core runtime library, whose FullName ends with its public
            // key token; ToUpper makes the comparison case-insensitive.
            System.Reflection.Assembly executingAssembly =typeof(int).Assembly;
            if(executingAssembly != null)
                if (executingAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
                return true;

            return false;
        }

        /// <summary>
        /// Indica si el proyecto esta corriendo en modo de ejecución
        /// </summary>
        public static bool IsRunTime()
        {
            System.Reflection.Assembly executingAssembly = typeof(int).Assembly;
            if (executingAssembly != null)
                if (executingAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
                    return true;
 
            return false;      
        }
    }
    #endregion DesignerUtil
}
