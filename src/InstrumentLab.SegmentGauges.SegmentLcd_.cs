/*
 * Declares the segment clock types, plus a segment-symbol handler base in the nested
 * ILSegmentClock namespace. The base releases its native dispatcher through Module1.aoj, either
 * from ClearReff, which first zeroes a named event on a non-zero handle and then nulls the
 * pointer, or from Dispose. The TIL types after the block are in Ixvotix.InstrumentLab.Native.
 * They have no fields, and their only static method is _LoagVCLLibrary_, which returns aai's
 * result.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
namespace Native
{
namespace ILSegmentClock
{

	public abstract class _CustomSegmentSymbolBase_ : System.IDisposable
	{
		protected object mOwner;
		
		unsafe protected Ixvotix.InstrumentLab.Native._CALLBACK_CustomSegmentSymbol_* _m_Dispatcher = null;
		
		/// <summary>
		/// Same signature as the gauge handler. P5 is by reference, so the implementation can
		/// return a uint through it.
		/// </summary>
		public abstract void Delegate(int P1, uint P2, uint P3, sbyte P4, ref uint P5);

		public _CustomSegmentSymbolBase_(object aOwner) : base()
		{
			mOwner = aOwner;
		}

		unsafe void ReleaseDispatcher()
		{
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.aoj( _m_Dispatcher, 1U );
			}
		}

		/// <summary>
		/// Releases through aoj. The final null makes a following Dispose or second ClearReff skip
		/// aoj.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if ( aHandle != 0 ) {
				Ixvotix.Design.Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			}
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.aoj( _m_Dispatcher, 1U );
			}
			_m_Dispatcher = null;
		}

		protected virtual void Dispose(bool disposing)
		{
			// ReleaseDispatcher does not null the pointer. Only ClearReff does.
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
	public class TILPointOffset
	{
		public TILPointOffset() : base()
		{
		}

	}

	public class TILSegmentPoint
	{
		public TILSegmentPoint() : base()
		{
		}

	}

	public class TILSegmentPoints
	{
		public TILSegmentPoints() : base()
		{
		}

	}

	public class TILSegmentClockSeparator
	{
		public TILSegmentClockSeparator() : base()
		{
		}

	}

	public class TILSegmentFont
	{
		public TILSegmentFont() : base()
		{
		}

	}

	public class TILDigitalAmPmSection
	{
		public TILDigitalAmPmSection() : base()
		{
		}

	}

	/// <summary>
	/// The section, separator, point and font types are bare here, with only empty constructors and
	/// no accessors.
	/// </summary>
	public class TILDigitalClockSection
	{
		public TILDigitalClockSection() : base()
		{
		}

	}

	public class TILMillisecondsClockSection
	{
		public TILMillisecondsClockSection() : base()
		{
		}

	}

	public class TILDigitalHourSection
	{
		public TILDigitalHourSection() : base()
		{
		}

	}

	public class TILDigitalClockSections
	{
		public TILDigitalClockSections() : base()
		{
		}

	}

	public class TILBasicSegmentClock
	{
		public TILBasicSegmentClock() : base()
		{
		}

	}

	/// <summary>
	/// The clock, layer, element and matrix layer all forward _LoagVCLLibrary_ to the same aai.
	/// </summary>
	public class TILSegmentClock
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentClock() : base()
		{
		}

	}

	public class TILSegmentClockLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentClockLayer() : base()
		{
		}

	}

	public class TILBasicSegmentClockElement
	{
		public TILBasicSegmentClockElement() : base()
		{
		}

	}

	public class TILSegmentClockElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentClockElement() : base()
		{
		}

	}

	public class TILExternalSegmentClockElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentClockElement() : base()
		{
		}

	}

	public class TILExternalSegmentClockMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentClockMatrixLayer() : base()
		{
		}

	}
}
}
}
