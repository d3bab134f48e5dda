namespace Ixvotix
{
namespace Design
{
namespace InstrumentLab
{

	public class LocalControlDesigner : Ixvotix.Design.Vcl.VclControlDesigner
	{
		/// <summary>
		/// The base constructor runs first, then Module1.aaj initialises the native design module, once
		/// for each designer created.
		/// </summary>
		public LocalControlDesigner() : base()
		{
			Ixvotix.Design.InstrumentLab.Module1.aaj();
		}
		
	}
}
}
}
