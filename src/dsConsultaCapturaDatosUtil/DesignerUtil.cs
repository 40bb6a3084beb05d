/*
 * Both checks read the upper-cased full name of the assembly that defines int and return true only
 * when it ends with their fixed suffix.
 */
namespace dsConsultaCapturaDatosUtil
{
	public class DesignerUtil
	{
		public static bool IsDesignTime()
		{
			System.Reflection.Assembly executingAssembly = typeof(int).Assembly;
			if (executingAssembly != null && executingAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
			{
				return true;
			}
			return false;
		}

		public static bool IsRunTime()
		{
			System.Reflection.Assembly executingAssembly = typeof(int).Assembly;
			if (executingAssembly != null && executingAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
			{
				return true;
			}
			return false;
		}
	}
}
