/*
 * Tests the component wrappers against the native entries. Every loader must return one shared
 * library handle. State set through a wrapper is kept per handle, and apart for the angular and
 * linear kinds. Colours and segment names are converted on the way through. Each event handler
 * base unhooks its event and frees its dispatcher exactly once. Each test uses its own handles, so
 * static state left by other tests does not disturb it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Ixvotix.Design.Vcl.Native;
using Ixvotix.InstrumentLab.Native;
using Xunit;

// The stand-ins keep their state in static fields, as the native library does: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixvotix.InstrumentLab.Tests
{
	public class WrapperTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the library is loaded, and its native
		/// dictionaries set up, before every test.
		/// </summary>
		public WrapperTests()
		{
			TILLed._LoagVCLLibrary_();
		}

		[Fact]
		public void EveryComponentWrapperLoadsTheSameNativeLibrary()
		{
			var loaders = typeof(TILLed).Assembly.GetTypes()
				.Select(t => t.GetMethod("_LoagVCLLibrary_", BindingFlags.Public | BindingFlags.Static))
				.Where(m => m != null).ToList();
			Assert.Equal(69, loaders.Count);
			// Distinct leaves a single handle only when all 69 loaders return the same value.
			int handle = Assert.Single(loaders.Select(m => (int)m.Invoke(null, null)).Distinct());
			Assert.NotEqual(0, handle);
		}

		[Fact]
		public void ControlHandSelectionIsKeptApartForAngularAndLinear()
		{
			TILControlAngularGaugeHand.SetSelected(21, true);
			Assert.True(TILControlAngularGaugeHand.GetVC_Selected(21));
			// Handle 21 was selected only for the angular hand, so the linear hand still reads
			// false.
			Assert.False(TILControlLinearGaugeHand.GetVC_Selected(21));
			TILControlLinearGaugeHand.SetSelected(21, true);
			Assert.True(TILControlLinearGaugeHand.GetVC_Selected(21));
		}

		[Fact]
		public void ControlHandElementHandIsKeptApartForAngularAndLinear()
		{
			TILExternalGaugeControlHandElement.SetHand(31, 2);
			TILExternalLinearGaugeControlHandElement.SetHand(31, 3);
			Assert.Equal(2, TILExternalGaugeControlHandElement.GetHand(31));
			Assert.Equal(3, TILExternalLinearGaugeControlHandElement.GetHand(31));
		}

		[Fact]
		public void MinMaxHandResetReachesItsOwnElement()
		{
			TILGaugeMinMaxHandElement.Reset(41);
			TILGaugeMinMaxHandElement.Reset(41);
			TILLinearGaugeMinMaxHandElement.Reset(41);
			// Two angular resets and one linear reset on the same handle 41 are counted apart.
			Assert.Equal(2, Module1.AngularResets[41]);
			Assert.Equal(1, Module1.LinearResets[41]);
		}

		[Fact]
		public void MatrixPixelGoesToTheNativeSideAsVclColourAndComesBack()
		{
			Color colour = Color.FromArgb(0x12, 0x34, 0x56);
			TILMatrixDisplay.SetPixel(51, 2, 3, colour);
			// (0x12, 0x34, 0x56) is stored as R | G << 8 | B << 16 = 0x563412.
			Assert.Equal(0x563412, Module1.ayd(51, 2, 3));
			Assert.Equal(colour.ToArgb(), TILMatrixDisplay.GetPixel(51, 2, 3).ToArgb());
			// An unset pixel reads as 0, which comes back as opaque black.
			Assert.Equal(Color.Black.ToArgb(), TILMatrixDisplay.GetPixel(51, 3, 2).ToArgb());
		}

		[Fact]
		public void SegmentValueListsItsSegmentsAndFreesEachName()
		{
			uint count = TILSegmentValue.GetCount(61);
			TILSegmentValue.SetValue(61, 2, true);
			Assert.Equal(7u, count);
			Assert.Equal("ABCDEFG", string.Concat(Enumerable.Range(0, 7).Select(i => TILSegmentValue.GetName(61, (uint)i))));
			Assert.True(TILSegmentValue.GetValue(61, 2));
			Assert.False(TILSegmentValue.GetValue(61, 3));
			// GetName must destroy each native name string it fetched, so none is left live.
			Assert.Empty(Module1.LiveStrings);
		}

		[Fact]
		public void SegmentNamePastTheCountIsEmptyAndLeavesNoString()
		{
			// Index 7 is past the seven segments, so no string is made and the name comes back
			// empty.
			Assert.Equal("", TILSegmentValue.GetName(62, 7));
			Assert.Empty(Module1.LiveStrings);
		}

		interface IHandler : IDisposable
		{
			void ClearReff(int aHandle, string aEventName);
		}

		unsafe class LedHandler : Native.ILLed._EventHandlerBase_, IHandler
		{
			public LedHandler(IntPtr aDispatcher) : base(null) { _m_Dispatcher = (_CALLBACK_EventHandler_*)aDispatcher; }
			public override void Delegate(int P1) { }
		}

		unsafe class GaugeSymbolHandler : Native.ILSegmentGauge._CustomSegmentSymbolBase_, IHandler
		{
			public GaugeSymbolHandler(IntPtr aDispatcher) : base(null) { _m_Dispatcher = (_CALLBACK_CustomSegmentSymbol_*)aDispatcher; }
			public override void Delegate(int P1, uint P2, uint P3, sbyte P4, ref uint P5) { }
		}

		unsafe class ClockSymbolHandler : Native.ILSegmentClock._CustomSegmentSymbolBase_, IHandler
		{
			public ClockSymbolHandler(IntPtr aDispatcher) : base(null) { _m_Dispatcher = (_CALLBACK_CustomSegmentSymbol_*)aDispatcher; }
			public override void Delegate(int P1, uint P2, uint P3, sbyte P4, ref uint P5) { }
		}

		unsafe class TextSymbolHandler : Native.ILSegmentText._CustomSegmentSymbolBase_, IHandler
		{
			public TextSymbolHandler(IntPtr aDispatcher) : base(null) { _m_Dispatcher = (_CALLBACK_CustomSegmentSymbol_*)aDispatcher; }
			public override void Delegate(int P1, uint P2, uint P3, sbyte P4, ref uint P5) { }
		}

		/// <summary>Hooks the event as a caller does: allocates the dispatcher and sets the method.</summary>
		static IHandler Hook(string aBase, int aHandle)
		{
			// One byte gives the handler a real block that Marshal.FreeHGlobal can free on
			// Dispose.
			IntPtr dispatcher = Marshal.AllocHGlobal(1);
			// A nonzero code makes the hooked entry differ from the cleared (0, 0).
			Access.VCL_SetMethodProperty(aHandle, "OnChange", 1, (int)(long)dispatcher);
			switch (aBase)
			{
				case "ILLed": return new LedHandler(dispatcher);
				case "ILSegmentGauge": return new GaugeSymbolHandler(dispatcher);
				case "ILSegmentClock": return new ClockSymbolHandler(dispatcher);
				default: return new TextSymbolHandler(dispatcher);
			}
		}

		[Theory]
		[InlineData("ILLed")]
		[InlineData("ILSegmentGauge")]
		[InlineData("ILSegmentClock")]
		[InlineData("ILSegmentText")]
		public void HandlerIsUnhookedAndReleasedOnce(string aBase)
		{
			int released = Module1.ReleasedDispatchers;
			IHandler handler = Hook(aBase, 71);
			handler.ClearReff(71, "OnChange");
			Assert.Equal((0, 0), Access.Events[(71, "OnChange")]);
			handler.Dispose();
			Assert.Equal(released + 1, Module1.ReleasedDispatchers);

			IHandler withoutControl = Hook(aBase, 72);
			var hooked = Access.Events[(72, "OnChange")];
			// With handle 0 the event is left as it was, but the dispatcher is still freed.
			withoutControl.ClearReff(0, "OnChange");
			Assert.Equal(hooked, Access.Events[(72, "OnChange")]);
			Assert.Equal(released + 2, Module1.ReleasedDispatchers);

			// Disposing without unhooking first still frees the dispatcher once.
			Hook(aBase, 73).Dispose();
			Assert.Equal(released + 3, Module1.ReleasedDispatchers);
		}
	}
}
