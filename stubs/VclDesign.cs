// Stand-in for the maker's VCL design base library, which cannot be had here: the designer and
// editor bases the design-time classes derive from, and the VCL access helpers the wrappers call.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Ixvotix.Design.Vcl
{
	public class VclComponentDesigner : System.ComponentModel.Design.ComponentDesigner
	{
	}

	public class VclControlDesigner : System.Windows.Forms.Design.ControlDesigner
	{
	}

	public class VclPropertyEditor : System.Drawing.Design.UITypeEditor, IDisposable
	{
		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Ixvotix.Design.Vcl.Native
{
	public static class Access
	{
		/// <summary>The method (code, data) set on each named event, by native component handle.</summary>
		public static readonly Dictionary<(int, string), (int, int)> Events = new Dictionary<(int, string), (int, int)>();

		/// <summary>Color to the VCL TColor form 0x00BBGGRR; alpha is dropped.</summary>
		public static int GetVCLColor(Color aColor)
		{
			return aColor.R | aColor.G << 8 | aColor.B << 16;
		}

		/// <summary>A VCL TColor (0x00BBGGRR) back to an opaque Color.</summary>
		public static Color GetFromColorVCL(int aColor)
		{
			return Color.FromArgb(aColor & 0xFF, aColor >> 8 & 0xFF, aColor >> 16 & 0xFF);
		}

		/// <summary>Sets the named event of a native component to the method (code, data); 0, 0 clears it.</summary>
		public static void VCL_SetMethodProperty(int aHandle, string aName, int aCode, int aData)
		{
			Events[(aHandle, aName)] = (aCode, aData);
		}
	}
}
