/*
 * Declares the segment text types, plus a segment-symbol handler base in the nested ILSegmentText
 * namespace. The base releases its native dispatcher from ClearReff or Dispose, and only ClearReff
 * clears the pointer afterwards. The four TIL types that follow hold no fields, and each forwards
 * _LoagVCLLibrary_ to Module1.aai.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
namespace Native
{
namespace ILSegmentText
{

	/// <summary>
	/// Segment symbol handler base of ILSegmentText, releasing through arv. ILSegmentClock uses
	/// aoj and ILSegmentGauge uses apu.
	/// </summary>
	public abstract class _CustomSegmentSymbolBase_ : System.IDisposable
	{
		protected object mOwner;
		
		/// <summary>
		/// Starts null, and only ClearReff returns it to null after a release.
		/// </summary>
		unsafe protected Ixvotix.InstrumentLab.Native._CALLBACK_CustomSegmentSymbol_* _m_Dispatcher = null;
		
		public abstract void Delegate(int P1, uint P2, uint P3, sbyte P4, ref uint P5);

		public _CustomSegmentSymbolBase_(object aOwner) : base()
		{
			mOwner = aOwner;
		}

		unsafe void ReleaseDispatcher()
		{
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.arv( _m_Dispatcher, 1U );
			}
		}

		/// <summary>
		/// The event property is zeroed before arv runs. A zero aHandle skips only that property
		/// step, not the release.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if ( aHandle != 0 ) {
				Ixvotix.Design.Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			}
			if ( _m_Dispatcher != null ) {
				Ixvotix.InstrumentLab.Native.Module1.arv( _m_Dispatcher, 1U );
			}
			_m_Dispatcher = null;
		}

		protected virtual void Dispose(bool disposing)
		{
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
	/// <summary>
	/// The text, layer, element and matrix layer types expose no accessors, only this forwarding
	/// method.
	/// </summary>
	public class TILSegmentText
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentText() : base()
		{
		}

	}

	public class TILSegmentTextLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILSegmentTextLayer() : base()
		{
		}

	}

	public class TILExternalSegmentTextElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentTextElement() : base()
		{
		}

	}

	public class TILExternalSegmentTextMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalSegmentTextMatrixLayer() : base()
		{
		}

	}
}
}
}
