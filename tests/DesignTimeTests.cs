/*
 * Checks that a design host and TypeDescriptor build the designers and the editor named by the
 * nested classes' attributes, and that each of the three loads the native library once.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using Ixvotix.Design.InstrumentLab;
using Xunit;

namespace Ixvotix.InstrumentLab.Tests
{
	/// <summary>Every test that creates controls or designers stays in this class.</summary>
	public class DesignTimeTests
	{
		[Designer(typeof(LocalComponentDesigner))]
		public class GaugeComponent : Component
		{
		}

		[Designer(typeof(LocalControlDesigner))]
		public class GaugeControl : Control
		{
		}

		[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
		public class HandValue
		{
		}

		[Fact]
		public void TheHostCreatesTheDesignTimeClassesAndEachLoadsTheNativeLibrary()
		{
			// This is the count before the test, because other tests load the library too, so only
			// the difference is checked.
			int calls = Ixvotix.InstrumentLab.Native.Module1.LoadCalls;
			using (var surface = new DesignSurface(typeof(Form)))
			{
				var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
				Assert.IsType<LocalComponentDesigner>(host.GetDesigner(host.CreateComponent(typeof(GaugeComponent))));
				Assert.IsType<LocalControlDesigner>(host.GetDesigner(host.CreateComponent(typeof(GaugeControl))));
			}
			Assert.IsType<LocalPropertyEditor>(TypeDescriptor.GetEditor(typeof(HandValue), typeof(UITypeEditor)));
			// Two designers and one editor mean three more loads.
			Assert.Equal(calls + 3, Ixvotix.InstrumentLab.Native.Module1.LoadCalls);
		}
	}
}
