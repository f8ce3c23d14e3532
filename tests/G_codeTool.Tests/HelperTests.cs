/*
 * Unit tests for helpers behind the main form: drawing a loaded DXF into a PictureBox, reading
 * arcs relative to the origin, ordering vertices in the old polyline cutting, and the DES, hex and
 * Base64 conversions. Work on controls runs on the shared UI thread through Ui.Run.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using netDxf;
using Xunit;

namespace G_codeTool.Tests
{
    public class HelperTests
    {
        [Fact]
        public void DrawMapInPictureBoxDrawsOrReportsTheError()
        {
            Ui.Run(() =>
            {
                // A SPLINE with three control points, (0,0), (50,50) and (90,10). Drawing is
                // expected to succeed with an empty error, and a null document is expected to give
                // a non-empty error.
                string spline = "0\nSPLINE\n10\n0\n20\n0\n30\n0\n10\n50\n20\n50\n30\n0\n10\n90\n20\n10\n30\n0\n";
                DxfDocument doc = DxfDocument.Load(Dxf.Save(Dxf.Circle(50, 40, "6") + Dxf.Line(20, 10, 25, 10) + spline));
                using (PictureBox pictureBox = new PictureBox { Width = 400, Height = 300 })
                {
                    string errorMsg;
                    Assert.True(new DxfHelper().DrawMapInPictureBox(pictureBox, doc, 1f, out errorMsg));
                    Assert.Equal("", errorMsg);
                    new DxfHelper().DrawMapInPictureBox(pictureBox, null, 1f, out errorMsg);
                    Assert.NotEqual("", errorMsg);
                }
            });
        }

        [Fact]
        public void ArcModuleKeepsOriginRelativeArcs()
        {
            // With the origin at (20,10), arc A1 at (200,50) is expected at (180,40), its radius
            // 10.004 as 10 and its diameter as 20. Both handles are expected in file order.
            DxfHelper helper = new DxfHelper { XDvalue = 20, YDvalue = 10 };
            helper.ArcModule(Dxf.Save(Dxf.Arc("A1", 200, 50, "10.004", 0, 90) + Dxf.Arc("A2", 230, 50, "5", 90, 180)));
            DataArcStructNew first = GlobalVariable.arcModels[0];
            Assert.Equal(new[] { 180.0, 40.0, 10.0, 20.0, 0, 90 }, new[] { first.fXPos, first.fYPos, first.fRPos, first.diameter, first.StartAngle, first.EndAngle });
            Assert.Equal(new[] { "A1", "A2" }, GlobalVariable.arcModels.Select(a => a.Handle));
        }

        [Fact]
        public void OldCuttingVisitsVerticesInXOrderWithOffset()
        {
            GcodeGenerate generate = new GcodeGenerate();
            CodeModel model = new CodeModel();
            // The vertices are given as (30,5), (10,0) and (20,8), with offset 0.5. They are
            // expected to be cut in ascending X, each shifted by 0.5 on both axes: (10.5,0.5),
            // (20.5,8.5), (30.5,5.5).
            foreach (float[] p in new[] { new[] { 30f, 5f }, new[] { 10f, 0f }, new[] { 20f, 8f } })
            {
                model.stuPolyLineArray.Add(new DxfHelper.DataPolyLineStruct { fX1Pos = p[0], fY1Pos = p[1] });
            }
            model.inputDatas.Add(new InputDatas { Dflag = "1", data1 = "1", pzData = 0.5, Zdata = 1, times = 1 });
            generate.polylineModels2.Add(model);
            string[] lines = generate.PolylineGcodeNewReconfiguration2Old("0").Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            Assert.Equal(new[] { "G01 G90 X10.5 Y0.5", "G01 G90 X20.5 Y8.5", "G01 G90 X30.5 Y5.5" }, lines.Where(l => l.StartsWith("G01 G90")));
        }

        [Fact]
        public void DesDecryptReadsBackWhatWasEncrypted()
        {
            byte[] plain = Encoding.UTF8.GetBytes("G代码");
            // The round trip passes only if DES.Decrypt uses this key, this IV and the provider's
            // default CBC mode and PKCS7 padding.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes("abcdefgh"), IV = new byte[] { 0xEF, 0xAB, 0x56, 0x78, 0x90, 0x34, 0xCD, 0x12 } };
            byte[] secret = des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            string hex = FormatString.Hex_2To16(secret);
            Assert.Equal(secret.Length * 2, hex.Length);
            Assert.Equal(plain, DES.Decrypt(FormatString.Hex_16To2(hex), "abcdefgh"));
            // An odd-length hex string is expected to pad its last digit as a high nibble: "ABC"
            // gives 0xAB, 0xC0.
            Assert.Equal(new byte[] { 0xAB, 0xC0 }, FormatString.Hex_16To2("ABC"));
            Assert.Equal(secret, FormatString.FromBase64String(FormatString.ToBase64String(secret)));
            Assert.Empty(FormatString.FromBase64String(""));
            Assert.Equal("", FormatString.ToBase64String(new byte[0]));
        }
    }
}
