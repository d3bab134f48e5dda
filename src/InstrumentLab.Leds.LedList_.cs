/*
 * Declares the LED and linear-gauge types, plus an event-handler base in the nested ILLed
 * namespace. That base keeps an owner object and a native dispatcher pointer, and gives two ways
 * to release the pointer through Module1.agg: ClearReff, which also zeroes a named event on a
 * control handle, and Dispose. The ILLed block closes right after the base, so the TIL types that
 * follow are in Ixvotix.InstrumentLab.Native itself. Those types hold no fields. Their static
 * methods pass an int Instance straight to Module1 entries, and every _LoagVCLLibrary_ returns
 * aai's result.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
namespace Native
{
namespace ILLed
{

	/// <summary>
	/// Derived handlers supply Delegate. The base owns the release of _m_Dispatcher, which has to
	/// go through agg rather than being dropped.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never read in this class. It exists for derived handlers
		/// to reach their owner.
		/// </summary>
		protected object mOwner;
		
		/// <summary>
		/// Starts null. Both release paths test it before calling agg, and only ClearReff sets it
		/// back to null.
		/// </summary>
		unsafe protected Ixvotix.InstrumentLab.Native._CALLBACK_EventHandler_* _m_Dispatcher = null;
		
		public abstract void Delegate(int P1);

		public _EventHandlerBase_(object aOwner) : base()
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Releases through agg with 1U but leaves the pointer unchanged, unlike ClearReff.
		/// </summary>
		unsafe void ReleaseDispatcher()
		{
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.agg( _m_Dispatcher, 1U );
			}
		}

		/// <summary>
		/// With aHandle 0 the property step is skipped, but the dispatcher is still released. With
		/// aHandle 5 and a live dispatcher, the event named aEventName on handle 5 is set to 0, 0
		/// first, and agg runs after that. A second call finds the pointer null and makes only the
		/// property call.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if ( aHandle != 0 ) {
				Ixvotix.Design.Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			}
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.agg( _m_Dispatcher, 1U );
			}
			// Clearing the pointer here makes a later Dispose, or another ClearReff, skip agg for
			// this dispatcher.
			_m_Dispatcher = null;
		}

		/// <summary>
		/// With disposing false nothing is released. This class declares no finalizer, so that
		/// branch runs only if a derived class passes false.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing) {
				ReleaseDispatcher();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Marks the object as needing no finalization once Dispose(true) has run.
			System.GC.SuppressFinalize(this);
		}		
	}
}
	/// <summary>
	/// This and the following types are outside ILLed, because that block closed just above.
	/// </summary>
	public class TILBasicLed
	{
		public TILBasicLed() : base()
		{
		}

	}

	public class TILBasicInactiveColorLed
	{
		public TILBasicInactiveColorLed() : base()
		{
		}

	}

	public class TILColorLed
	{
		public TILColorLed() : base()
		{
		}

	}

	public class TILExternalLed
	{
		public TILExternalLed() : base()
		{
		}

	}

	public class TILLed
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLed() : base()
		{
		}

	}

	public class TILLedLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLedLayer() : base()
		{
		}

	}

	public class TILExternalLedElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLedElement() : base()
		{
		}

	}

	/// <summary>
	/// The Basic level-detect and time-detect element types are bare, and only their non-Basic
	/// counterparts expose _LoagVCLLibrary_.
	/// </summary>
	public class TILBasicLevelDetectLedElement
	{
		public TILBasicLevelDetectLedElement() : base()
		{
		}

	}

	public class TILLevelDetectLedElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLevelDetectLedElement() : base()
		{
		}

	}

	public class TILBasicTimeDetectLedElement
	{
		public TILBasicTimeDetectLedElement() : base()
		{
		}

	}

	public class TILTimeDetectLedElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILTimeDetectLedElement() : base()
		{
		}

	}

	public class TILExternalLedMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLedMatrixLayer() : base()
		{
		}

	}

	public class TILBasicLevelLed
	{
		public TILBasicLevelLed() : base()
		{
		}

	}

	public class TILExternalLevelLed
	{
		public TILExternalLevelLed() : base()
		{
		}

	}

	public class TILLevelLed
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLevelLed() : base()
		{
		}

	}

	public class TILLevelLedLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLevelLedLayer() : base()
		{
		}

	}

	public class TILBasicLevelLedElement
	{
		public TILBasicLevelLedElement() : base()
		{
		}

	}

	public class TILLevelLedElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLevelLedElement() : base()
		{
		}

	}

	public class TILExternalLevelLedElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLevelLedElement() : base()
		{
		}

	}

	public class TILExternalLevelLedMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLevelLedMatrixLayer() : base()
		{
		}

	}

	public class TILLinearGaugeHand
	{
		public TILLinearGaugeHand() : base()
		{
		}

	}

	public class TILOptionalLinearGaugeHand
	{
		public TILOptionalLinearGaugeHand() : base()
		{
		}

	}

	/// <summary>
	/// The linear counterpart of the angular selection pair. It writes through axy and reads
	/// through axz, with the same one-byte boolean marking.
	/// </summary>
	public class TILControlLinearGaugeHand
	{
		public static void SetSelected(int Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AValue)
		{
			Ixvotix.InstrumentLab.Native.Module1.axy(Instance, AValue);
		}
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool GetVC_Selected(int Instance)
		{
			bool result = Ixvotix.InstrumentLab.Native.Module1.axz(Instance);
			return result;
		}
		public TILControlLinearGaugeHand() : base()
		{
		}

	}

	public class TILLinearGaugeRail
	{
		public TILLinearGaugeRail() : base()
		{
		}

	}

	public class TILBasicLinearGauge
	{
		public TILBasicLinearGauge() : base()
		{
		}

	}

	public class TILExternalLinearGauge
	{
		public TILExternalLinearGauge() : base()
		{
		}

	}

	public class TILLinearGauge
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLinearGauge() : base()
		{
		}

	}

	public class TILLinearGaugeLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLinearGaugeLayer() : base()
		{
		}

	}

	public class TILBasicLinearGaugeElement
	{
		public TILBasicLinearGaugeElement() : base()
		{
		}

	}

	public class TILLinearGaugeElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILLinearGaugeElement() : base()
		{
		}

	}

	public class TILExternalLinearGaugeElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLinearGaugeElement() : base()
		{
		}

	}

	public class TILExternalLinearGaugeMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLinearGaugeMatrixLayer() : base()
		{
		}

	}

	public class TILBasicLinearGaugeHand
	{
		public TILBasicLinearGaugeHand() : base()
		{
		}

	}

	public class TILBasicExternalLinearGaugeHandElement
	{
		public TILBasicExternalLinearGaugeHandElement() : base()
		{
		}

	}

	public class TILExternalLinearGaugeControlHandElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		/// <summary>
		/// Reads through aya and SetHand writes through ayb. These entries are separate from the
		/// angular gauge's axu and axv.
		/// </summary>
		public static int GetHand(int Instance)
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aya(Instance);
			return result;
		}
		public static void SetHand(int Instance, int AValue)
		{
			Ixvotix.InstrumentLab.Native.Module1.ayb(Instance, AValue);
		}
		public TILExternalLinearGaugeControlHandElement() : base()
		{
		}

	}

	public class TILExternalLinearGaugeHandElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalLinearGaugeHandElement() : base()
		{
		}

	}

	public class TILLinearGaugeMinMaxHandElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		/// <summary>
		/// Hands only Instance to ayc and returns nothing, like the angular min/max Reset through
		/// axr.
		/// </summary>
		public static void Reset(int Instance)
		{
			Ixvotix.InstrumentLab.Native.Module1.ayc(Instance);
		}
		public TILLinearGaugeMinMaxHandElement() : base()
		{
		}

	}
}
}
}
