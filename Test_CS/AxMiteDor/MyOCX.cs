/*
 * Declares an event sink that only stores its parent control, and a bare control subclass that
 * Form1 creates in code.
 */
using System.Windows.Forms;
using AxMiteDor;
using MiteDor;
using System.Runtime.InteropServices;

namespace AxMiteDor {
	[ClassInterface(ClassInterfaceType.None)]
	public class AxLGEOCXEventMulticaster : _DLGEOCXEvents { 
		private AxLGEOCX parent;

		public AxLGEOCXEventMulticaster(AxLGEOCX parent) {
			this.parent = parent;
		}
	}
}

namespace Test_CS {
	public partial class Form1 {
        /// <summary>
        /// Form1's constructor calls CreateControl on this before asking it for simulation or
        /// communication status.
        /// </summary>
        public class MyOCX : AxLGEOCX
		{
			public MyOCX()
			{
			}
		}
	}
}
