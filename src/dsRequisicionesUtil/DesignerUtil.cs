using System;
using System.Xml.Serialization;

namespace dsRequisicionesUtil
{
	/// <summary>
	/// Tells the runtimes apart by the public key token at the end of the core library assembly's
	/// full name.
	/// </summary>
	public class DesignerUtil
	{
		#region Public methods

		public static bool IsDesignTime() {
			// typeof(int).Assembly is the core library of whichever runtime is loaded, so its name
			// identifies that runtime.
			System.Reflection.Assembly source = typeof(int).Assembly;
			if(source == null)
			{
				return false;
			}
			
			// the string below is the token returned from .net framework
			if (source.FullName.ToUpper().EndsWith("B77A5C561934E089"))  
				return true;  // DesignTime

			return false;  //Runtime
		}

		/// <summary>
		/// This is not the negation of IsDesignTime. When neither token matches, both methods
		/// return false.
		/// </summary>
		public static bool IsRunTime() {
			System.Reflection.Assembly source = typeof(int).Assembly;
			if(source == null)
			{
				return false;
			}
			
			// the string below is the token returned from .net framework
			if (source.FullName.ToUpper().EndsWith("969DB8053D3322AC"))  
				return true;  // Runtime

			return false;  //Designtime
		}
		#endregion

	}
}
