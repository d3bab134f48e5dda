/*
 * Declares the gauge, clock and glass-panel types of Ixvotix.InstrumentLab.Native, and none of
 * them has a field. Most are bare types whose parameterless constructor only chains to object. The
 * others add static methods that pass an int Instance, unchanged, to a Module1 function, so a
 * setter changes nothing on the managed side and nothing needs a managed object to exist first.
 * Every _LoagVCLLibrary_ here calls the same Module1.aai, so the class it is called through makes
 * no difference to the result.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
namespace Native
{

	/// <summary>
	/// Like every type below with no static members, this hand class has only an empty constructor,
	/// so creating one makes no native call and keeps no state.
	/// </summary>
	public class TILOptionalAngularGaugeHand
	{
		public TILOptionalAngularGaugeHand() : base()
		{
		}

	}

	public class TILClockHand
	{
		public TILClockHand() : base()
		{
		}

	}

	public class TILExternalClockHand
	{
		public TILExternalClockHand() : base()
		{
		}

	}

	public class TILBasicClockHand
	{
		public TILBasicClockHand() : base()
		{
		}

	}

	public class TILExternalClockHandElement
	{
		/// <summary>
		/// Takes no Instance and returns Module1.aai's int unchanged. Nothing is cached, so each
		/// call reaches aai again, whichever of the many identical copies below is used.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalClockHandElement() : base()
		{
		}

	}

	public class TILSecondsClockHand
	{
		public TILSecondsClockHand() : base()
		{
		}

	}

	public class TILClockHands
	{
		public TILClockHands() : base()
		{
		}

	}

	public class TILBasicAnalogClock
	{
		public TILBasicAnalogClock() : base()
		{
		}

	}

	public class TILExternalAnalogClock
	{
		public TILExternalAnalogClock() : base()
		{
		}

	}

	public class TILAnalogClock
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILAnalogClock() : base()
		{
		}

	}

	public class TILAnalogClockLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILAnalogClockLayer() : base()
		{
		}

	}

	public class TILBasicAnalogClockElement
	{
		public TILBasicAnalogClockElement() : base()
		{
		}

	}

	public class TILAnalogClockElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILAnalogClockElement() : base()
		{
		}

	}

	public class TILExternalAnalogClockElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalAnalogClockElement() : base()
		{
		}

	}

	public class TILExternalAnalogClockMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalAnalogClockMatrixLayer() : base()
		{
		}

	}

	public class TILBasicGaugeHand
	{
		public TILBasicGaugeHand() : base()
		{
		}

	}

	public class TILGaugeMinMaxHandElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		/// <summary>
		/// Passes only the Instance handle to axr and returns nothing, so the caller gets no result
		/// to check after a reset.
		/// </summary>
		public static void Reset(int Instance)
		{
			Ixvotix.InstrumentLab.Native.Module1.axr(Instance);
		}
		public TILGaugeMinMaxHandElement() : base()
		{
		}

	}

	public class TILBasicExternalGaugeHandElement
	{
		public TILBasicExternalGaugeHandElement() : base()
		{
		}

	}

	public class TILExternalGaugeHandElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalGaugeHandElement() : base()
		{
		}

	}

	public class TILControlAngularGaugeHand
	{
		/// <summary>
		/// Writes the flag for the given Instance through axs. Its reader, GetVC_Selected, goes
		/// through a different entry, axt, so changing one call means checking the other.
		/// </summary>
		public static void SetSelected(int Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AValue)
		{
			Ixvotix.InstrumentLab.Native.Module1.axs(Instance, AValue);
		}
		/// <summary>
		/// The return is also one byte, matching SetSelected.
		/// </summary>
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool GetVC_Selected(int Instance)
		{
			bool result = Ixvotix.InstrumentLab.Native.Module1.axt(Instance);
			return result;
		}
		public TILControlAngularGaugeHand() : base()
		{
		}

	}

	public class TILExternalGaugeControlHandElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		/// <summary>
		/// Reads an int for the given Instance through axu, and SetHand below writes through axv.
		/// No range check happens on the managed side in either direction, so any int a caller
		/// passes reaches native code as-is.
		/// </summary>
		public static int GetHand(int Instance)
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.axu(Instance);
			return result;
		}
		public static void SetHand(int Instance, int AValue)
		{
			// AValue is forwarded without conversion. A negative or oversized value is not
			// rejected here.
			Ixvotix.InstrumentLab.Native.Module1.axv(Instance, AValue);
		}
		public TILExternalGaugeControlHandElement() : base()
		{
		}

	}

	public class TILAngularGaugeScale
	{
		public TILAngularGaugeScale() : base()
		{
		}

	}

	public class TILBasicAngularGauge
	{
		public TILBasicAngularGauge() : base()
		{
		}

	}

	public class TILExternalAngularGauge
	{
		public TILExternalAngularGauge() : base()
		{
		}

	}

	/// <summary>
	/// The angular gauge group (gauge, layer, element, external element, matrix layer) only exposes
	/// _LoagVCLLibrary_. Its per-instance accessors live on the hand types above.
	/// </summary>
	public class TILAngularGauge
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILAngularGauge() : base()
		{
		}

	}

	public class TILAngularGaugeLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILAngularGaugeLayer() : base()
		{
		}

	}

	public class TILBasicAngularGaugeElement
	{
		public TILBasicAngularGaugeElement() : base()
		{
		}

	}

	public class TILAngularGaugeElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILAngularGaugeElement() : base()
		{
		}

	}

	public class TILExternalAngularGaugeElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalAngularGaugeElement() : base()
		{
		}

	}

	public class TILExternalAngularGaugeMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalAngularGaugeMatrixLayer() : base()
		{
		}

	}

	public class TILPanelProperty
	{
		public TILPanelProperty() : base()
		{
		}

	}

	public class TILPanelBevel
	{
		public TILPanelBevel() : base()
		{
		}

	}

	public class TILPanelInnerBevel
	{
		public TILPanelInnerBevel() : base()
		{
		}

	}

	public class TILPanelBorder
	{
		public TILPanelBorder() : base()
		{
		}

	}

	/// <summary>
	/// The glass-panel group follows the same shape as the gauge groups: a static _LoagVCLLibrary_
	/// forwarding to aai plus an empty constructor, with no per-instance accessors.
	/// </summary>
	public class TILGlassPanel
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILGlassPanel() : base()
		{
		}

	}

	public class TILGlassPanelLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILGlassPanelLayer() : base()
		{
		}

	}

	public class TILGlassPanelElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILGlassPanelElement() : base()
		{
		}

	}

	public class TILGlassPanelMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILGlassPanelMatrixLayer() : base()
		{
		}

	}
}
}
}
