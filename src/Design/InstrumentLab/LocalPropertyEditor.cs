/*
 * Constructing a property editor first makes NativeModule ready.
 */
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
				// Initialization threw; dispose the base before the exception propagates.
				if (!initialized)
					base.Dispose(true);
			}
		}
	}
}
