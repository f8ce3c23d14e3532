using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace G_codeTool.Tests
{
    public class ImportTests : FormTest
    {
        [Fact]
        public void ImportListsHoleDiametersOnceAscendingAndDrawsThePlate()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Assert.Equal(new[] { "φ12mm", "φ20mm" }, Get<Panel>("panel7").Controls.OfType<CheckBox>().Select(c => c.Text));
                DxfHelper helper = Get<DxfHelper>("dxfHelper");
                Assert.Equal(4, helper.stuCircleArray.Count);
                Assert.Equal(2, helper.stuArcArray.Count);
                Assert.Single(helper.stuLineArray);
            });
        }
    }
}
