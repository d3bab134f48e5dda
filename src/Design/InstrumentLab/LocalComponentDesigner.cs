/*
 * Constructing a designer first makes NativeModule ready.
 */
namespace Ixvotix.Design.InstrumentLab
{
	public class LocalComponentDesigner : Vcl.VclComponentDesigner
	{
		public LocalComponentDesigner()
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
