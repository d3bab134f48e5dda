/*
 * Declares the matrix display, multi-LED and progress-bar types of Ixvotix.InstrumentLab.Native,
 * and none of them holds a field. Most are bare types with an empty constructor. The rest forward
 * static calls to Module1 and pass an int Instance through unchanged. Every _LoagVCLLibrary_
 * returns Module1.aai's result directly. The only accessors are TILMatrixDisplay's pixel pair,
 * which convert between System.Drawing.Color and the native color value through
 * Ixvotix.Design.Vcl.Native.Access on the way in and out.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
namespace Native
{

	/// <summary>
	/// A bare segment type with only an empty constructor. Creating it performs no native call.
	/// </summary>
	public class TILMatrixSegmnt
	{
		public TILMatrixSegmnt() : base()
		{
		}

	}

	public class TILMatrixDisplay
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		/// <summary>
		/// Gets the native color at column ACol and row ARow from ayd, then turns it into a
		/// System.Drawing.Color through Access.GetFromColorVCL. The coordinates are forwarded
		/// without any bounds check here.
		/// </summary>
		public static System.Drawing.Color GetPixel(int Instance, int ACol, int ARow)
		{
			System.Drawing.Color result = Ixvotix.Design.Vcl.Native.Access.GetFromColorVCL(Ixvotix.InstrumentLab.Native.Module1.ayd(Instance, ACol, ARow));
			return result;
		}
		/// <summary>
		/// Converts AValue to the native color form with Access.GetVCLColor before aye sees it, so
		/// aye never receives a System.Drawing.Color directly. ACol and ARow go through unchecked,
		/// as in GetPixel.
		/// </summary>
		public static void SetPixel(int Instance, int ACol, int ARow, System.Drawing.Color AValue)
		{
			Ixvotix.InstrumentLab.Native.Module1.aye(Instance, ACol, ARow, Ixvotix.Design.Vcl.Native.Access.GetVCLColor(AValue));
		}
		public TILMatrixDisplay() : base()
		{
		}

	}

	public class TILMatrixDisplayLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILMatrixDisplayLayer() : base()
		{
		}

	}

	public class TILExternalMatrixDisplayElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalMatrixDisplayElement() : base()
		{
		}

	}

	public class TILExternalMatrixDisplayMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalMatrixDisplayMatrixLayer() : base()
		{
		}

	}

	public class TILTextMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILTextMatrixLayer() : base()
		{
		}

	}

	/// <summary>
	/// TILLedState and TILLedStates carry no members beyond an empty constructor, so state values
	/// cannot be set or read through them here.
	/// </summary>
	public class TILLedState
	{
		public TILLedState() : base()
		{
		}

	}

	public class TILLedStates
	{
		public TILLedStates() : base()
		{
		}

	}

	public class TILExternalMultiLed
	{
		public TILExternalMultiLed() : base()
		{
		}

	}

	public class TILMultiLed
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILMultiLed() : base()
		{
		}

	}

	public class TILMultiLedLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILMultiLedLayer() : base()
		{
		}

	}

	public class TILExternalMultiLedElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalMultiLedElement() : base()
		{
		}

	}

	public class TILExternalMultiLedMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalMultiLedMatrixLayer() : base()
		{
		}

	}

	public class TILProgressBarBlock
	{
		public TILProgressBarBlock() : base()
		{
		}

	}

	public class TILProgressBarGaugeBackground
	{
		public TILProgressBarGaugeBackground() : base()
		{
		}

	}

	public class TILProgressBarGauge
	{
		public TILProgressBarGauge() : base()
		{
		}

	}

	public class TILProgressBarBorder
	{
		public TILProgressBarBorder() : base()
		{
		}

	}

	public class TILBasicProgressBar
	{
		public TILBasicProgressBar() : base()
		{
		}

	}

	public class TILExternalProgressBar
	{
		public TILExternalProgressBar() : base()
		{
		}

	}

	/// <summary>
	/// The progress-bar group (bar, layer, element, external element, matrix layer) exposes only
	/// _LoagVCLLibrary_. The block, background, gauge and border types above it are bare.
	/// </summary>
	public class TILProgressBar
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILProgressBar() : base()
		{
		}

	}

	public class TILProgressBarLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILProgressBarLayer() : base()
		{
		}

	}

	public class TILBasicProgressBarElement
	{
		public TILBasicProgressBarElement() : base()
		{
		}

	}

	public class TILProgressBarElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILProgressBarElement() : base()
		{
		}

	}

	public class TILExternalProgressBarElement
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalProgressBarElement() : base()
		{
		}

	}

	public class TILExternalProgressBarMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			int result = Ixvotix.InstrumentLab.Native.Module1.aai();
			return result;
		}
		public TILExternalProgressBarMatrixLayer() : base()
		{
		}

	}
}
}
}
