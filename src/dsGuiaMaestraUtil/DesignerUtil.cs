namespace dsGuiaMaestraUtil
{
    public class DesignerUtil
    {

        public static bool IsDesignTime()
        {
            System.Reflection.Assembly assembly = typeof(int).Assembly;
#if WindowsCE
			if ((object)(assembly) != null && assembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
			{
				return true;
			}
#else
            if ((object) (assembly) != null && assembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
            {
                return true;
            }
#endif
            return false;
        }

        public static bool IsRunTime()
        {
            System.Reflection.Assembly assembly = typeof(int).Assembly;
#if WindowsCE
			if ((object)(assembly) != null && assembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
			{
				return true;
			}
#else
            if ((object) (assembly) != null && assembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
            {
                return true;
            }
#endif
            return false;
        }

    }
}
