/*
 * Declares the segment gauge and segment indicator types, plus a segment-symbol handler base in
 * the nested ILSegmentGauge namespace. The base keeps an owner and a native dispatcher pointer.
 * ClearReff zeroes a named event on a control handle and then releases the pointer through
 * Module1.apu. Dispose releases the pointer through apu as well. After the ILSegmentGauge block
 * closes, the TIL types are in Ixvotix.InstrumentLab.Native and hold no fields. TILSegmentValue is
 * the one type with accessors: it reads a segment's name as a copied managed string, and reads and
 * writes the segment's value and count through Instance and a uint Index.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
namespace Native
{
namespace ILSegmentGauge
{

	/// <summary>
	/// Same-named bases exist in other segment namespaces. Each is a separate type, so code must
	/// name the namespace it means.
	/// </summary>
	public abstract class _CustomSegmentSymbolBase_ : System.IDisposable
	{
		protected object mOwner;
		
		unsafe protected Ixvotix.InstrumentLab.Native._CALLBACK_CustomSegmentSymbol_* _m_Dispatcher = null;
		
		/// <summary>
		/// P5 is passed by reference, so an implementation can hand a uint back to whoever invokes
		/// the handler. The other four arguments are inputs only.
		/// </summary>
		public abstract void Delegate(int P1, uint P2, uint P3, sbyte P4, ref uint P5);

		public _CustomSegmentSymbolBase_(object aOwner) : base()
		{
			mOwner = aOwner;
		}

		unsafe void ReleaseDispatcher()
		{
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.apu( _m_Dispatcher, 1U );
			}
		}

		/// <summary>
		/// Releases through apu. A zero aHandle skips only the property step. The pointer is nulled
		/// at the end, so a later Dispose does not call apu a second time.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if ( aHandle != 0 ) {
				Ixvotix.Design.Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			}
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.apu( _m_Dispatcher, 1U );
			}
			_m_Dispatcher = null;
		}

		protected virtual void Dispose(bool disposing)
		{
			// With disposing false, _m_Dispatcher is neither passed to apu nor cleared.
			if(disposing) {
				ReleaseDispatcher();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}		
	}
}
	public class TILSegmentGaugeDigits
	{
		public TILSegmentGaugeDigits() : base()
		{
		}

	}

	public class TILSignSegmentOffsets
	{
		public TILSignSegmentOffsets() : base()
		{
		}

	}

	public class TILSignSegment
	{
		public TILSignSegment() : base()
		{
		}

	}

	public class TILBasicSegmentGauge
	{
		public TILBasicSegmentGauge() : base()
		{
		}

	}

	public class TILSegmentGauge
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentGauge() : base()
		{
		}

	}

	public class TILSegmentGaugeLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentGaugeLayer() : base()
		{
		}

	}

	public class TILBasicSegmentGaugeElement
	{
		public TILBasicSegmentGaugeElement() : base()
		{
		}

	}

	public class TILSegmentGaugeElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentGaugeElement() : base()
		{
		}

	}

	public class TILExternalSegmentGaugeElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentGaugeElement() : base()
		{
		}

	}

	public class TILExternalSegmentGaugeMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentGaugeMatrixLayer() : base()
		{
		}

	}

	public class TILSegment
	{
		public TILSegment() : base()
		{
		}

	}

	public class TILSegmentSeparator
	{
		public TILSegmentSeparator() : base()
		{
		}

	}

	public class TILSegmentIndents
	{
		public TILSegmentIndents() : base()
		{
		}

	}

	public class TILDecimalPointOffset
	{
		public TILDecimalPointOffset() : base()
		{
		}

	}

	public class TILDecimalPointSegment
	{
		public TILDecimalPointSegment() : base()
		{
		}

	}

	public class TILSegmentValue
	{
		/// <summary>
		/// Gets a native string handle from aqs for Instance and Index. Handle 0 gives "", so a
		/// caller cannot tell an empty name from no name.
		/// </summary>
		unsafe public static string GetName(int Instance, uint Index)
		{
			string result;
			int HStr = Ixvotix.InstrumentLab.Native.Module1.aqs(Instance, Index);
			if ( HStr != 0 )
			{
				// The characters are copied into a managed string up to the terminating null. This
				// has to happen before the handle is destroyed on the next line.
				result = new string( Ixvotix.InstrumentLab.Native.Module1.VCL_GetCString( HStr ) );
				// Frees the native string as soon as it is copied, so no native handle outlives
				// this call.
				Ixvotix.InstrumentLab.Native.Module1.VCL_DestroyAnsiString( HStr );
			}
			else {
				result = "";
			}
			return result;
		}
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool GetValue(int Instance, uint Index)
		{
			// Reads the flag at Index through ayk. SetValue writes it through ayl. Index is
			// forwarded without a check against GetCount.
			bool result = Ixvotix.InstrumentLab.Native.Module1.ayk(Instance, Index);
			return result;
		}
		public static void SetValue(int Instance, uint Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AValue)
		{
			Ixvotix.InstrumentLab.Native.Module1.ayl(Instance, Index, AValue);
		}
		public static uint GetCount(int Instance)
		{
			// Returns aym's count unsigned, matching the uint Index taken by the other accessors.
			uint result = Ixvotix.InstrumentLab.Native.Module1.aym(Instance);
			return result;
		}
		public TILSegmentValue() : base()
		{
		}

	}

	public class TILBasicSegmentIndicator
	{
		public TILBasicSegmentIndicator() : base()
		{
		}

	}

	/// <summary>
	/// Like the segment gauge group, the indicator group exposes only _LoagVCLLibrary_, which
	/// forwards to aai.
	/// </summary>
	public class TILSegmentIndicator
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentIndicator() : base()
		{
		}

	}

	public class TILSegmentIndicatorLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentIndicatorLayer() : base()
		{
		}

	}

	public class TILExternalSegmentIndicatorElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentIndicatorElement() : base()
		{
		}

	}

	public class TILExternalSegmentIndicatorMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentIndicatorMatrixLayer() : base()
		{
		}

	}
}
}
}
