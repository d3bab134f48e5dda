// Uses every job of the library once, as a caller does, with the stand-ins of stubs/ behind it.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix.Design.InstrumentLab;
using Ixvotix.Design.Vcl.Native;
using Ixvotix.InstrumentLab.Native;

namespace Ixvotix.InstrumentLab.Example
{
	/// <summary>
	/// DesignSurface reads this attribute when the component is created in step 8, so the host
	/// hands back a LocalComponentDesigner for it.
	/// </summary>
	[Designer(typeof(LocalComponentDesigner))]
	public class GaugeComponent : Component
	{
	}

	[Designer(typeof(LocalControlDesigner))]
	public class GaugeControl : Control
	{
	}

	/// <summary>
	/// TypeDescriptor.GetEditor reads this attribute, which is how step 8 gets a
	/// LocalPropertyEditor for HandValue.
	/// </summary>
	[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
	public class HandValue
	{
	}

	/// <summary>Hooks an LED event: allocates the dispatcher and sets the event's method on the control.</summary>
	unsafe class LedChangeHandler : Native.ILLed._EventHandlerBase_
	{
		public delegate void Callback(int P1);
		readonly Callback mCallback;

		public LedChangeHandler(object aOwner, int aHandle, string aEventName) : base(aOwner)
		{
			// Holding the delegate in a readonly field keeps it from being collected while the
			// native side still holds the function pointer made from it.
			mCallback = Delegate;
			// The dispatcher block belongs to the handler from here on; Dispose releases it, and
			// step 7 prints the release count.
			_m_Dispatcher = (_CALLBACK_EventHandler_*)Marshal.AllocHGlobal(sizeof(_CALLBACK_EventHandler_));
			// The VCL side is 32-bit: code and data are ints there.
			Access.VCL_SetMethodProperty(aHandle, aEventName, (int)(long)Marshal.GetFunctionPointerForDelegate(mCallback), (int)(long)_m_Dispatcher);
		}

		/// <summary>
		/// Runs with the LED's new value as P1.
		/// </summary>
		public override void Delegate(int P1)
		{
			Console.WriteLine("LED changed to " + P1);
		}
	}

	static class Program
	{
		/// <summary>
		/// Windows Forms design surfaces need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Both wrappers load the same native library, so the two hex handles printed match.
			Console.WriteLine("1. native library: TILLed {0:X}, TILAngularGauge {1:X}", TILLed._LoagVCLLibrary_(), TILAngularGauge._LoagVCLLibrary_());

			// Handles 1 to 9 are arbitrary Instance numbers; each step uses its own, so its state
			// stays apart from the others.
			TILControlAngularGaugeHand.SetSelected(1, true);
			TILControlLinearGaugeHand.SetSelected(2, true);
			Console.WriteLine("2. selected: angular hand {0}, linear hand {1}", TILControlAngularGaugeHand.GetVC_Selected(1), TILControlLinearGaugeHand.GetVC_Selected(2));

			TILExternalGaugeControlHandElement.SetHand(3, 1);
			TILExternalLinearGaugeControlHandElement.SetHand(4, 2);
			Console.WriteLine("3. hand: angular element {0}, linear element {1}", TILExternalGaugeControlHandElement.GetHand(3), TILExternalLinearGaugeControlHandElement.GetHand(4));

			TILGaugeMinMaxHandElement.Reset(5);
			TILLinearGaugeMinMaxHandElement.Reset(6);
			// The reset counts are kept per handle, so each shows 1 after one Reset.
			Console.WriteLine("4. resets: angular min/max {0}, linear min/max {1}", Native.Module1.AngularResets[5], Native.Module1.LinearResets[6]);

			TILMatrixDisplay.SetPixel(7, 0, 0, Color.Red);
			// Pixels travel as VCL TColor 0x00BBGGRR: red is stored as 0x0000FF, and (0, 128, 255)
			// as 0xFF8000.
			TILMatrixDisplay.SetPixel(7, 1, 0, Color.FromArgb(0, 128, 255));
			Console.WriteLine("5. pixels: (0,0) {0}, (1,0) {1}", TILMatrixDisplay.GetPixel(7, 0, 0), TILMatrixDisplay.GetPixel(7, 1, 0));

			TILSegmentValue.SetValue(8, 1, true);
			Console.Write("6. segments:");
			// GetCount gives 7 segments, A to G, and only index 1 (B) was switched on above.
			for (uint i = 0; i < TILSegmentValue.GetCount(8); i++)
				Console.Write(" {0}={1}", TILSegmentValue.GetName(8, i), TILSegmentValue.GetValue(8, i) ? "on" : "off");
			Console.WriteLine();

			var handler = new LedChangeHandler(null, 9, "OnChange");
			Console.WriteLine("7. OnChange hooked: {0}", Access.Events[(9, "OnChange")]);
			// ClearReff sets the event's method back to (0, 0) before Dispose frees the
			// dispatcher.
			handler.ClearReff(9, "OnChange");
			handler.Dispose();
			Console.WriteLine("   unhooked: {0}, dispatchers released: {1}", Access.Events[(9, "OnChange")], Native.Module1.ReleasedDispatchers);

			using (var surface = new DesignSurface(typeof(Form)))
			{
				var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
				Console.WriteLine("8. designers: {0}, {1}; editor: {2}",
					host.GetDesigner(host.CreateComponent(typeof(GaugeComponent))).GetType().Name,
					host.GetDesigner(host.CreateComponent(typeof(GaugeControl))).GetType().Name,
					TypeDescriptor.GetEditor(typeof(HandValue), typeof(UITypeEditor)).GetType().Name);
			}
		}
	}
}
