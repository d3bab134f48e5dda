using System.Security.Permissions;
using Microsoft.VisualC;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;
using System.Runtime;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace Ixvotix.Design.InstrumentLab
{
	public class LocalPropertyEditor : Vcl.VclPropertyEditor
	{
		public LocalPropertyEditor()
		{
			bool initialized = false;
			try
			{
				NativeModule.EnsureInitialized();
				initialized = true;
			}
			finally
			{
				// A failed initialization still propagates its exception, so release the base
				// here, since no caller can dispose it.
				if (!initialized)
					base.Dispose(true);
			}
		}
	}
}
