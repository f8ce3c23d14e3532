/*
 * Drives a real MainFrm end to end. Tests import a generated plate drawing through the answered
 * file dialog, tick diameter boxes, switch tabs and type into named text boxes. They then check
 * the G-code strings in GlobalVariable, the grid rows and the recorded message-box texts. All work
 * runs inside Ui.Run on the shared UI thread, and private controls and lists are reached by field
 * name through FormTest.Get. The classes group the checks by concern: import, drilling, circle
 * milling, polyline milling, and the grid, files and view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace G_codeTool.Tests
{
    public class ImportTests : FormTest
    {
        /// <summary>
        /// The plate holds two φ12 circles, one φ20 and one φ4. Only φ12 and φ20 are expected as
        /// boxes, in ascending order, yet all four circles are expected to be stored, along with
        /// two arcs and the origin marker as the only line.
        /// </summary>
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

                // The re-import uses a POLYLINE whose VERTEX records run (100,20), (140,20),
                // (140,60). The arc count is expected to stay 2, so the import replaces rather
                // than adds. The last segment is expected to be the open polyline's second edge,
                // with no closing edge back to (100,20).
                Import(Dxf.Plate("0\nPOLYLINE\n5\nC1\n66\n1\n10\n0\n20\n0\n30\n0\n0\nVERTEX\n10\n100\n20\n20\n30\n0\n"
                    + "0\nVERTEX\n10\n140\n20\n20\n30\n0\n0\nVERTEX\n10\n140\n20\n60\n30\n0\n0\nSEQEND\n"));
                Assert.Equal(2, helper.stuArcArray.Count);
                DxfHelper.DataPolyLineStruct last = helper.stuPolyLineArray.Last();
                Assert.Equal(new[] { 140f, 20f, 140f, 60f }, new[] { last.fX1Pos, last.fY1Pos, last.fX2Pos, last.fY2Pos });
            });
        }

        /// <summary>
        /// The only line runs (20,10)-(30,10). With it, the import is expected to show the
        /// origin-missing message once and add no diameter boxes.
        /// </summary>
        [Fact]
        public void DrawingWithoutOriginLineIsRefused()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Circle(50, 40, "6") + Dxf.Line(20, 10, 30, 10));
                Assert.Equal(new[] { "图纸中未找到原点，请检查！" }, Ui.Messages);
                Assert.Empty(Get<Panel>("panel7").Controls);
            });
        }

        /// <summary>
        /// The line (0,10)-(5,10) is as long as the plate's marker. It is expected to place the
        /// origin at its start (0,10), raise no message and list the φ12 circle.
        /// </summary>
        [Fact]
        public void OriginMarkerOnAnAxisIsFound()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Line(0, 10, 5, 10) + Dxf.Circle(50, 40, "6") + Dxf.Line(20, 10, 30, 10));
                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { 0.0, 10.0 }, new[] { Get<DxfHelper>("dxfHelper").XDvalue, Get<DxfHelper>("dxfHelper").YDvalue });
                Assert.Equal(new[] { "φ12mm" }, Get<Panel>("panel7").Controls.OfType<CheckBox>().Select(c => c.Text));
            });
        }

        /// <summary>
        /// The four-vertex closed Square is expected to give five points: X values 100 and 140,
        /// less the origin X of 20, give 80 and 120, and the fifth point repeats the first. A
        /// polyline that already repeats its first vertex is again expected to give five points,
        /// with Y values 20 and 60, less 10, giving 10 and 50.
        /// </summary>
        [Fact]
        public void ClosedPolylineGetsOneClosingPoint()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Assert.Equal(new[] { 80f, 120f, 120f, 80f, 80f }, GlobalVariable.polylineList.Select(p => p.pointF.X));
                Import(Dxf.Plate(Dxf.LwPolyline(100, 20, 140, 20, 140, 60, 100, 60, 100, 20)));
                Assert.Equal(new[] { 10f, 10f, 50f, 50f, 10f }, GlobalVariable.polylineList.Select(p => p.pointF.Y));
                Assert.Equal(5, GlobalVariable.stuPolyLineArray.Count);
            });
        }
    }

    public class DrillingTests : FormTest
    {
        /// <summary>
        /// Ticking φ12 and typing tool 5, speed 800 and depth 3 is expected to give this program.
        /// The φ12 centres (50,40) and (80,40), less the origin (20,10), give X30 Y30 and X60 Y30.
        /// The grid is expected to hold five operation rows with an empty column 9.
        /// </summary>
        [Fact]
        public void TickedDiameterGetsTheDrillingProgram()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tick("φ12mm");
                Type("txtD1_d1", "5");
                Type("txtD1_d2", "800");
                Type("txtD1_d4", "3");
                Assert.Equal("N01\r\nG40 T5 M06\r\nG90 M03 S800\r\nG54 G17 G80\r\nG43 Z100. H\r\nM08\r\nG00 G90 X30 Y30\r\nG98\r\n"
                    + "G82 Z-3 P300 R F (φ12)\r\nX60 Y30\r\nM05 M09(结束)\r\n", GlobalVariable.firstGcode);
                List<DataGridViewRow> rows = Grid.Rows.Cast<DataGridViewRow>().ToList();
                Assert.Equal(new[] { "点1", "打2", "交3", "沉4", "攻5" }, rows.Select(r => r.Cells[0].Value));
                Assert.All(rows, r => Assert.Equal("", r.Cells[9].Value));
            });
        }

        /// <summary>
        /// An edit made before any import is expected to prompt for a DXF file. An edit after
        /// import with no box ticked is expected to prompt for a diameter. Each edit adds one
        /// message.
        /// </summary>
        [Fact]
        public void EditingNeedsADrawingAndATickedDiameter()
        {
            Ui.Run(() =>
            {
                Type("txtD1_d1", "5");
                Import(Dxf.Plate(Dxf.Square));
                Type("txtD1_d1", "6");
                Assert.Equal(new[] { "请导入一个DXF文件!", "请选择一个圆直径!" }, Ui.Messages);
            });
        }

        /// <summary>
        /// Tick always sets Checked to true, so the removal expected after the second Tick comes
        /// from the repeated click call. The later steps expect that, once φ12 is dropped while φ20
        /// stays ticked, a new tool number does not reach the remaining φ20 model.
        /// </summary>
        [Fact]
        public void TickingATickedDiameterAgainDropsItsOperations()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tick("φ12mm");
                Tick("φ12mm");
                Assert.Empty(Get<List<CodeModel>>("listModels"));
                Assert.Equal(0, Grid.Rows.Count);

                Tick("φ12mm");
                Tick("φ20mm");
                Tab(1);
                Tab(0);
                Tick("φ12mm");
                Type("txtD1_d1", "9");
                Assert.Equal("20", Get<List<CodeModel>>("listModels").Single().diameter);
                Assert.DoesNotContain("9", Get<List<CodeModel>>("listModels").Single().inputDatas.Select(d => d.data1));
            });
        }
    }

    public class CircleMillingTests : FormTest
    {
        [Fact]
        public void HollowCircleMillingCutsPassesAndInnerRings()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(1);
                Tick("φ12mm");
                Type("txtSec_D5", "3");
                Type("txtSec_Times", "10");
                Type("txtSec_Idata", "4");
                string[] lines = Lines(GlobalVariable.secGcode);
                Assert.Equal(8, lines.Count(l => l == "G65 P9001 Z-3 D12"));
                Assert.Equal(8, lines.Count(l => l == "G02 G91 I-16 F"));
                string[] rings = lines.Where(l => l.StartsWith("G65 P9002")).ToArray();
                Assert.Equal(24, rings.Length);
                Assert.Equal(new[] { "G65 P9002 D12 F", "G65 P9002 D8 F", "G65 P9002 D4 F" }, rings.Distinct());
                Assert.Contains("G00 G90 X22 Y30", lines);
                Assert.Equal(4.0, Grid.Rows[0].Cells[9].Value);

                // After these edits, the program is still expected to hold 8 depth lines, now at
                // Z-0.3.
                Type("txtSec_Times", "1");
                Type("txtSec_D5", "0.3");
                Assert.Equal(8, Lines(GlobalVariable.secGcode).Count(l => l == "G65 P9001 Z-0.3 D12"));
            });
        }

        /// <summary>
        /// Select-all is expected to mill every listed diameter: 6 depth lines for the two φ12
        /// holes and 3 for the single φ20, whose centre (60,70) less the origin is (40,60). One
        /// grid row is expected per diameter.
        /// </summary>
        [Fact]
        public void SelectAllMillsEveryDiameter()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(1);
                Get<CheckBox>("chkSecAll").Checked = true;
                Type("txtSec_D5", "3");
                Type("txtSec_Times", "9");
                string[] lines = Lines(GlobalVariable.secGcode);
                Assert.Equal(6, lines.Count(l => l == "G65 P9001 Z-3 D12"));
                Assert.Equal(3, lines.Count(l => l == "G65 P9001 Z-3 D20"));
                Assert.Equal(3, lines.Count(l => l == "G00 G90 X41 Y60"));
                Assert.Equal(2, Grid.Rows.Count);
            });
        }

        [Fact]
        public void CircleMillingOffsetsXOnly()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(2);
                Tick("φ12mm");
                Type("txtThird_D5", "3");
                Type("txtThird_Times", "10");
                Type("txtThird_Pzdata", "0.5");
                string[] lines = Lines(GlobalVariable.thirdGcode);
                Assert.Contains("G00 G90 X30.5 Y30 (第一个圆心坐标)", lines);
                Assert.Equal(4, lines.Count(l => l == "G00 G90 X30.5 Y30"));
                Assert.Equal(4, lines.Count(l => l == "G00 G90 X60.5 Y30"));
                Assert.Equal(8, lines.Count(l => l == "G02 G91 I-18 F"));
                Type("txtThird_Times", "10.5");
                Type("txtThird_Idata", "-");
                Assert.Equal(lines, Lines(GlobalVariable.thirdGcode));
            });
        }
    }

    public class PolylineTests : FormTest
    {
        /// <summary>
        /// On tab 3, depth 2, step 5 and count 4 are expected to start the pocket at corner (80,10)
        /// moved 5 inward, which is (85,15). The first ring, six lines after the first Z2, is
        /// expected to run the corners inset by 5. The expected count of X moves is 2 × 4 × 5 = 40,
        /// and "4." is expected to give the same program.
        /// </summary>
        [Fact]
        public void PolylinePocketStepsRingsTowardTheCentroid()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(3);
                Type("txt_DDZ", "2");
                Type("txt_DDI", "5");
                Type("txt_DDTimes", "4");
                string[] lines = Lines(GlobalVariable.PolylineGcode);
                Assert.Contains("G00 G90 X85 Y15 (第1个坐标)", lines);
                Assert.Equal(2, lines.Count(l => l == "G01 Z2"));
                int ring = Array.IndexOf(lines, "G01 Z2") + 6;
                Assert.Equal(new[] { "G01 G90 X85 Y15", "G01 G90 X115 Y15", "G01 G90 X115 Y45", "G01 G90 X85 Y45" }, lines.Skip(ring).Take(4));
                Assert.Equal(2 * 4 * 5, lines.Count(l => l.StartsWith("G01 G90 X")));
                Type("txt_DDTimes", "4.");
                Assert.Equal(lines, Lines(GlobalVariable.PolylineGcode));
            });
        }

        /// <summary>
        /// On tab 4, depth 2 and count 4 are expected to give two Z-1 steps. After the first step,
        /// the whole closed square, (80,10), (120,10), (120,50), (80,50) and back to (80,10), is
        /// expected to be cut before the next step.
        /// </summary>
        [Fact]
        public void MultiLineMillingWritesEachPolylineOncePerPass()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(4);
                Type("txt_DDZ2", "2");
                Type("txt_DDTimes2", "4");
                string[] lines = Lines(GlobalVariable.PolylineGcode2);
                int pass = Array.IndexOf(lines, "G01 G91 Z-1.");
                Assert.Equal(2, lines.Count(l => l == "G01 G91 Z-1."));
                Assert.Equal(new[] { "G01 G90 X80 Y10", "G01 G90 X120 Y10", "G01 G90 X120 Y50", "G01 G90 X80 Y50", "G01 G90 X80 Y10", "G01 G91 Z-1." },
                    lines.Skip(pass + 1).Take(6));
            });
        }

        /// <summary>
        /// Arcs A1 and A2, both of radius 10, end at 90° and 180°, that is at (200,60) and (220,50)
        /// as drawn, with no origin subtraction. The tool is expected to start at A1's end point,
        /// and the program is expected to end with an empty line.
        /// </summary>
        [Fact]
        public void SpecialShapeWalksArcEndPointsByX()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(5);
                Type("txt_TsI", "0");
                Type("txt_TsZ", "2");
                Type("txt_TsTimes", "2");
                string[] lines = Lines(GlobalVariable.SpecialPicCode);
                Assert.Contains("G00 G90 X200 Y60 (第1个坐标)", lines);
                Assert.Equal(new[] { "G01 Z2", "G01 G90 X200 Y60", "G01 G90 X220 Y50", "" }, lines.Skip(Array.IndexOf(lines, "G01 Z2")));
            });
        }
    }

    public class GridAndFileTests : FormTest
    {
        /// <summary>
        /// With both diameters on tab 1, moving row 1 up is expected to give the model order 20,
        /// 12, and the next regeneration is expected to start at the φ20 centre. Moving the top row
        /// up or the bottom row down is expected to give one refusal message each.
        /// </summary>
        [Fact]
        public void MovingARowUpReordersTheProgram()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tab(1);
                Get<CheckBox>("chkSecAll").Checked = true;
                Grid.ClearSelection();
                Grid.Rows[1].Selected = true;
                Get<Button>("btnUpMove").PerformClick();
                Assert.Equal(new[] { "20", "12" }, Get<List<CodeModel>>("secListModels").Select(m => m.diameter));
                Type("txtSec_D1", "1");
                Assert.StartsWith("G00 G90 X41 Y60", Lines(GlobalVariable.secGcode).First(l => l.EndsWith("(第一个圆心坐标)")));

                Grid.ClearSelection();
                Grid.Rows[0].Selected = true;
                Get<Button>("btnUpMove").PerformClick();
                Grid.ClearSelection();
                Grid.Rows[1].Selected = true;
                Get<Button>("btnDownMove").PerformClick();
                Assert.Equal(new[] { "到顶了，无法上移！", "到底了，无法下移！" }, Ui.Messages);

                // Here the rows are expected to move only within blocks. Rows 5 and 10 are
                // expected to refuse as block tops and row 9 as a block bottom. Row 6 moving up is
                // expected to raise no message and to swap the first two operations of the second
                // drilling model.
                Tab(0);
                Tick("φ12mm");
                Tick("φ20mm");
                Tab(1);
                Tick("φ12mm");
                Ui.Messages.Clear();
                foreach (int row in new[] { 5, 10 })
                {
                    Grid.ClearSelection();
                    Grid.Rows[row].Selected = true;
                    Get<Button>("btnUpMove").PerformClick();
                }
                Grid.ClearSelection();
                Grid.Rows[9].Selected = true;
                Get<Button>("btnDownMove").PerformClick();
                Assert.Equal(new[] { "到顶了，无法上移！", "到顶了，无法上移！", "到底了，无法下移！" }, Ui.Messages);
                Grid.ClearSelection();
                Grid.Rows[6].Selected = true;
                Get<Button>("btnUpMove").PerformClick();
                Assert.Equal(3, Ui.Messages.Count);
                Assert.Equal(new[] { "打2", "点1" }, Get<List<CodeModel>>("listModels")[1].inputDatas.Take(2).Select(d => d.DflagName));
            });
        }

        /// <summary>
        /// The CSV is expected to hold the 12 column titles followed by five rows, and the first
        /// row's blank cells come out as empty fields between commas.
        /// </summary>
        [Fact]
        public void ExportWritesHeaderAndOneLinePerRow()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tick("φ12mm");
                Type("txtD1_d1", "5");
                Ui.NextFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                Get<Button>("btnExportToCSV").PerformClick();
                string[] lines = File.ReadAllLines(Ui.NextFile);
                Assert.Equal("序号,类型,直径,刀号,转速,刀长,深度,退销,F数据,I数据,偏执数据,次数", lines[0]);
                Assert.Equal("点1,第一种圆,12,5,,,,,,,,0", lines[1]);
                Assert.Equal(6, lines.Length);
            });
        }

        /// <summary>
        /// Saving is expected to write exactly the six program strings joined by CRLF and to report
        /// the path in one message. It is then expected to empty both the drilling models and the
        /// special-shape models.
        /// </summary>
        [Fact]
        public void SaveWritesTheSixProgramsAndEmptiesTheModels()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tick("φ12mm");
                Type("txtD1_d1", "5");
                Tab(5);
                Type("txt_TsZ", "1");
                Type("txt_TsTimes", "1");
                string expected = string.Join("\r\n", GlobalVariable.firstGcode, GlobalVariable.secGcode, GlobalVariable.thirdGcode,
                    GlobalVariable.PolylineGcode, GlobalVariable.PolylineGcode2, GlobalVariable.SpecialPicCode);
                Ui.NextFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                Get<Button>("btnSaveTxt").PerformClick();
                Assert.Equal(expected, File.ReadAllText(Ui.NextFile));
                Assert.Contains("G40 T5 M06", expected);
                Assert.Contains("G01 G90 X221 Y51", expected);
                Assert.Equal(new[] { "文件已保存至 " + Ui.NextFile }, Ui.Messages);
                Assert.Empty(Get<List<CodeModel>>("listModels"));
                Assert.Empty(Get<GcodeGenerate>("gcodeGenerate").specialPicsModel);
            });
        }

        /// <summary>
        /// OnKeyDown is protected, so it is invoked through reflection. Ctrl+S is expected to open
        /// one GcodeShow whose text equals the six joined strings, starting with the drilling
        /// program for tool 7.
        /// </summary>
        [Fact]
        public void CtrlSShowsThePreview()
        {
            Ui.Run(() =>
            {
                Import(Dxf.Plate(Dxf.Square));
                Tick("φ12mm");
                Type("txtD1_d1", "7");
                Ui.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
                GcodeShow show = Application.OpenForms.OfType<GcodeShow>().Single();
                string text = Ui.All(show).OfType<TextBox>().Single().Text;
                show.Close();
                Assert.StartsWith("N01\r\nG40 T7 M06\r\n", text);
                Assert.Equal(string.Join("\r\n", GlobalVariable.firstGcode, GlobalVariable.secGcode, GlobalVariable.thirdGcode,
                    GlobalVariable.PolylineGcode, GlobalVariable.PolylineGcode2, GlobalVariable.SpecialPicCode), text);
            });
        }

        /// <summary>
        /// Clicking button1 is expected to end in exactly one message box with this text.
        /// </summary>
        [Fact]
        public void RegistrationHandsTheConfiguredUrlOn()
        {
            Ui.Run(() =>
            {
                Get<Button>("button1").PerformClick();
                Assert.Equal(new[] { "Cannot find the specified file" }, Ui.Messages);
            });
        }

        /// <summary>
        /// 120 wheel steps each way are expected to clamp m_fradio at 0.1 and 10. A drag before the
        /// picture box is clicked is expected to pan nothing. After the click, the same drag, 30
        /// right and 20 up, is expected to set m13 to 30 and m23 to 20.
        /// </summary>
        [Fact]
        public void WheelZoomStaysInRangeAndDragPansAfterAClick()
        {
            Ui.Run(() =>
            {
                for (int i = 0; i < 120; i++)
                {
                    form.pictureBox1_MouseWheel(form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                }
                Assert.Equal(0.1f, Get<float>("m_fradio"));
                for (int i = 0; i < 120; i++)
                {
                    form.pictureBox1_MouseWheel(form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                }
                Assert.Equal(10f, Get<float>("m_fradio"));

                Ui.Call(form, "pictureBox1_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 100, 200, 0));
                Ui.Call(form, "pictureBox1_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 130, 180, 0));
                Assert.Equal(0f, Get<float>("m13"));
                Ui.Call(form, "pictureBox1_Click", form, EventArgs.Empty);
                Ui.Call(form, "pictureBox1_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 100, 200, 0));
                Ui.Call(form, "pictureBox1_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 130, 180, 0));
                Assert.Equal(30f, Get<float>("m13"));
                Assert.Equal(20f, Get<float>("m23"));
            });
        }
    }
}
