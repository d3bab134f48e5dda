// Stand-in for the native initialisation of the design-time module, which comes with the native
// VCL library and cannot be had here: it loads the native library through Native.Module1.aai.
namespace Ixvotix.Design.InstrumentLab
{
	public static class Module1
	{
		public static void aaj()
		{
			Ixvotix.InstrumentLab.Native.Module1.aai();
		}
	}

	public static class NativeModule
	{
		public static void EnsureInitialized()
		{
			Module1.aaj();
		}
	}
}
