/*
 * Turns circle groups read from a DXF drawing into program text and a grid view. DrawDxfPicture
 * parses the file into dxfHelper's entity lists and paints them. GcodeCombination,
 * SecGcodeCombination and ThirdGcodeCombination each keep one model per diameter string in
 * listModels, secListModels or thirdListModels, adding or replacing an input entry keyed by Dflag.
 * Each of them ends by calling DataBindGcode, which rebuilds the dgv table from those three lists
 * and the three gcodeGenerate lists. ThirdGcodeNewReconfiguration walks thirdListModels with the
 * thirdCode template rows to produce the text stored in GlobalVariable.thirdGcode.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace G_codeTool
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Builds the program text for every third-kind model from the fixed template rows in
        /// thirdCode, stores it in GlobalVariable.thirdGcode and refreshes the table. The text is
        /// rebuilt from scratch on each call.
        /// </summary>
        private void ThirdGcodeNewReconfiguration(string diameter)
        {
            // Text accumulates across all models and inputs. line counts every emitted row, ten
            // fixed rows plus three per repeat, so each block header carries the running count:
            // the first block is headed N01 and, with one circle repeated twice, the next header
            // is N18 (1 + 10 + 6 + 1).
            var thirdStr = "";
            // selectedCode is the same array as thirdCode; indices 0 through 11 are read.
            var selectedCode = thirdCode;
            var line = 0;
            foreach (var model in thirdListModels)
            {
                // Inputs are processed in string order of Dflag, the same order the table shows
                // them.
                foreach (var input in model.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    // An input whose seven data strings are all empty and whose times is 0
                    // produces no block at all; data7 takes part only in this check.
                    if (input.data1 == "" && input.data2 == "" && input.data3 == "" && input.data4 == "" &&
                        input.data5 == "" && input.data6 == "" && input.data7 == "" && input.times == 0)
                        continue;
                    // Circles are sorted by fXPos so listDatas[0], used for the r7 row, has the
                    // smallest X. dataCircles must not be empty or listDatas[0] throws.
                    var listDatas = model.dataCircles.OrderBy(o => o.fXPos).ToList();
                    line++;
                    thirdStr += "N" + line.ToString("D2") + "\r\n";
                    line++;
                    // Each template row is split on spaces and its tokens are re-joined. The value
                    // is appended right after the third token with no space, so the row must have
                    // at least that many tokens. thirdCode must hold at least twelve rows.
                    var r1Str = selectedCode[0].Split(' ')[0] + " " + selectedCode[0].Split(' ')[1] + " " +
                                selectedCode[0].Split(' ')[2] + input.data1 + "\r\n";
                    line++;
                    var r2Str = selectedCode[1].Split(' ')[0] + " " + selectedCode[1].Split(' ')[1] + " " +
                                selectedCode[1].Split(' ')[2] + " " + selectedCode[1].Split(' ')[3] + input.data2 +
                                "\r\n";
                    line++;
                    // Template rows 2, 5, 7 and 8 are copied unchanged.
                    var r3Str = selectedCode[2] + "\r\n";
                    line++;
                    var r4Str = selectedCode[3].Split(' ')[0] + " " + selectedCode[3].Split(' ')[1] + " " +
                                selectedCode[3].Split(' ')[2] + input.data3 + "\r\n";
                    line++;
                    var r5Str = selectedCode[4].Split(' ')[0] + " " + selectedCode[4].Split(' ')[1] + " " +
                                selectedCode[4].Split(' ')[2] + input.data4 + "\r\n";
                    line++;
                    var r6Str = selectedCode[5] + "\r\n";
                    line++;
                    // Combines the first circle's fXPos with the input's pzData. The row also
                    // carries that circle's fYPos and a fixed note marking the first circle
                    // center.
                    var xPos = listDatas[0].fXPos + input.pzData;
                    var r7Str = selectedCode[6].Split(' ')[0] + " " + selectedCode[6].Split(' ')[1] + " " +
                                selectedCode[6].Split(' ')[2] + xPos + " " + selectedCode[6].Split(' ')[3] +
                                listDatas[0].fYPos + " (第一个圆心坐标)\r\n";
                    line++;
                    var r8Str = selectedCode[7] + "\r\n";
                    line++;
                    var r9Str = selectedCode[8] + "\r\n";
                    line++;

                    // r0Str collects, for each circle in X order, num repeats of three rows built
                    // from templates 9, 10 and 11.
                    var r0Str = "";
                    foreach (var data in listDatas)
                    {
                        var xPos2 = data.fXPos + input.pzData;
                        // num is times divided by data5, rounded up. For example, times 10 and
                        // data5 3 give mode 3 and remainder 1, so num is 4, while times 9 gives
                        // exactly 3.
                        var num = 1;
                        try
                        {
                            var mode = Math.Abs((int)(input.times / double.Parse(input.data5)));
                            var remainder = Math.Abs(input.times % double.Parse(input.data5));
                            num = remainder > 0 ? mode + 1 : mode;
                        }
                        catch (Exception)
                        {
                            // If data5 can't be parsed, the loop over circles stops, so no repeat
                            // rows are produced for this circle or any later one. The block is
                            // still appended.
                            break;
                        }

                        for (var i = 0; i < num; i++)
                        {
                            // First repeat row positions at this circle: its fXPos combined with
                            // pzData, then its fYPos.
                            r0Str += selectedCode[9].Split(' ')[0] + " " + selectedCode[9].Split(' ')[1] + " " +
                                     selectedCode[9].Split(' ')[2] + xPos2 + " " + selectedCode[9].Split(' ')[3] +
                                     data.fYPos + "\r\n";
                            line++;
                            // Second row holds data5 with a leading minus sign, then the diameter
                            // argument passed to this method.
                            r0Str += selectedCode[10].Split(' ')[0] + " " + selectedCode[10].Split(' ')[1] + " " +
                                     selectedCode[10].Split(' ')[2] + "-" + input.data5 + " " + selectedCode[10].Split(' ')[3] +
                                     diameter + "\r\n";
                            line++;

                            // Third row holds the value of data.diameter + data.fRPos with a
                            // leading minus sign, then data6.
                            r0Str += selectedCode[11].Split(' ')[0] + " " + selectedCode[11].Split(' ')[1] + " " +
                                     selectedCode[11].Split(' ')[2] + "-" + (data.diameter + data.fRPos) + " " +
                                     selectedCode[11].Split(' ')[3] + input.data6 + "\r\n";
                            line++;

                            var modee = 0;
                            var diameterModel = Math.Abs((int)(double.Parse(model.diameter) / double.Parse(input.data5)));
                            var diameterReminder = Math.Abs((int)(double.Parse(model.diameter) / double.Parse(input.data5)));
                            if (diameterReminder > 0)
                            {
                                modee = diameterModel + 1;
                            }
                            else
                            {
                                modee = diameterModel;
                            }
                            if (input.data5 == "") break;
                            if (double.Parse(input.data5) == 0) break;
                        }
                    }

                    // Block order is the N header, the nine fixed rows, then all repeat rows.
                    thirdStr += r1Str + r2Str + r3Str + r4Str + r5Str + r6Str + r7Str + r8Str + r9Str + r0Str;
                }
            }

            // The global is overwritten, not appended to, and the table is refreshed after it.
            GlobalVariable.thirdGcode = thirdStr;
            DataBindGcode();
        }

        private void GcodeCombination(Panel panel, string diameter)
        {
            var model = new CodeModel();
            var input = new InputDatas();

            // The Tag string becomes the Dflag key. Tags 1 to 5 also get a display name, while tag
            // 6 and any other value leave DflagName unset.
            input.Dflag = panel.Tag.ToString();

            switch (panel.Tag.ToString())
            {
                case "1":
                    input.DflagName = "点1";
                    break;
                case "2":
                    input.DflagName = "打2";
                    break;
                case "3":
                    input.DflagName = "交3";
                    break;
                case "4":
                    input.DflagName = "沉4";
                    break;
                case "5":
                    input.DflagName = "攻5";
                    break;
                case "6":
                    break;
                default: break;
            }
            // Diameters are compared as exact strings, so "5" and "5.0" would make separate
            // models.
            var findIndex1 = listModels.FindIndex(o => o.diameter == diameter);

            if (findIndex1 < 0)
            {
                model.diameter = diameter;
                model.inputDatas.Add(input);
                model.type = "第一种圆";
                // A new model takes every circle from stuCircleArray whose diameter, turned into a
                // string, equals the argument. The circle list is not refreshed when the model
                // already exists.
                model.dataCircles = stuCircleArray.FindAll(o => o.diameter.ToString() == diameter);
                listModels.Add(model);
            }
            else
            {
                var findIndex2 = listModels[findIndex1].inputDatas.FindIndex(o => o.Dflag == panel.Tag.ToString());
                if (findIndex2 < 0)
                {
                    listModels[findIndex1].inputDatas.Add(input);
                }
                else
                {
                    // The stored entry is replaced by this fresh object, so any data held earlier
                    // under the same Dflag is not kept.
                    listModels[findIndex1].inputDatas[findIndex2] = input;
                }
            }

            // Only an existing model can have gained another entry, so only then is the list
            // re-sorted by Dflag; a new model holds just one entry.
            if (findIndex1 >= 0)
                listModels[findIndex1].inputDatas =
                    listModels[findIndex1].inputDatas.OrderBy(o => o.Dflag).ToList();
            DataBindGcode();
        }

        private void SecGcodeCombination(string diameter)
        {
            var model = new CodeModel();
            var input = new InputDatas();

            // Second-kind models hold a single cutting entry keyed "1", so a repeat call for the
            // same diameter replaces it with a fresh object.
            input.Dflag = "1";
            input.DflagName = "切割";
            var findIndex1 = secListModels.FindIndex(o => o.diameter == diameter);

            if (findIndex1 < 0)
            {
                model.diameter = diameter;
                model.inputDatas.Add(input);
                model.type = "第二种圆";
                model.dataCircles = stuCircleArray.FindAll(o => o.diameter.ToString() == diameter);
                secListModels.Add(model);
            }
            else
            {
                var findIndex2 = secListModels[findIndex1].inputDatas.FindIndex(o => o.Dflag == "1");
                if (findIndex2 < 0)
                {
                    secListModels[findIndex1].inputDatas.Add(input);
                }
                else
                {
                    secListModels[findIndex1].inputDatas[findIndex2] = input;
                }
            }

            DataBindGcode();
        }

        private void ThirdGcodeCombination(string diameter)
        {
            var model = new CodeModel();
            var input = new InputDatas();

            // Same handling as SecGcodeCombination, but on thirdListModels, the list that
            // ThirdGcodeNewReconfiguration reads.
            input.Dflag = "1";
            input.DflagName = "切割";
            var findIndex = thirdListModels.FindIndex(o => o.diameter == diameter);

            if (findIndex < 0)
            {
                model.diameter = diameter;
                model.inputDatas.Add(input);
                model.type = "第三种圆";
                model.dataCircles =
                    stuCircleArray.FindAll(o => o.diameter.ToString() == diameter);
                thirdListModels.Add(model);
            }
            else
            {
                var findIndex2 = thirdListModels[findIndex].inputDatas.FindIndex(o => o.Dflag == "1");
                if (findIndex2 < 0)
                {
                    thirdListModels[findIndex].inputDatas.Add(input);
                }
                else
                {
                    thirdListModels[findIndex].inputDatas[findIndex2] = input;
                }
            }

            DataBindGcode();
        }

        //绘制dfx图片信息
        private void DrawDxfPicture()
        {
            // code and value start as "0" so the first pass matches nothing and only fetches the
            // first pair.
            var code = "0";
            var value = "0";
            //线的集合
            dxfHelper.stuLineArray.Clear();
            // The helper lists are emptied so a new drawing does not add to the entities of the
            // previous one.
            dxfHelper.stuCircleArray.Clear();
            dxfHelper.stuArcArray.Clear();
            dxfHelper.stuPolyLineArray.Clear();
            theSourceFile = new System.IO.FileInfo(dxfFileName);
            // Lines and polylines are gathered by file name before the file is opened here.
            // Circles, arcs and polylines are then read from the stream below.
            dxfHelper.LineModule(dxfFileName);
            dxfHelper.PolylineModule(dxfFileName);
            var oSR = theSourceFile.OpenText();
            do
            {
                // DXF text is a run of pairs, a group code line then a value line. Entities are
                // read only between the group-2 value ENTITIES and the next ENDSEC. xIsRead is a
                // field, so the flag keeps its value between calls until an ENDSEC is seen.
                if (code == "2" && value == "ENTITIES")
                {
                    xIsRead = true;
                }

                if (value == "ENDSEC")
                {
                    xIsRead = false;
                }

                if (xIsRead)
                {
                    // Entity names are matched on the pair fetched at the end of the previous
                    // pass; each entity type goes to its own helper along with the shared reader.
                    if (code == "0" && value == "CIRCLE")
                    {
                        // 读取圆的属性
                        dxfHelper.CircleModule(oSR);
                    }
                    else if (code == "0" && value == "ARC")
                    {
                        // 读取圆弧属性
                        dxfHelper.ArcModule(oSR);
                    }
                    else if (code == "0" && value == "POLYLINE")
                    {
                        dxfHelper.PolylineModule(oSR);
                    }
                }

                // Fetches the next code/value pair; the loop stops once the value EOF is read.
                dxfHelper.GetLineCouple(oSR, out code, out value);
            } while (value != "EOF");

            oSR.DiscardBufferedData();
            theSourceFile = null;
            oSR.Close();
            // After parsing, the gathered entities are painted into pictureBox1 using m_fradio and
            // the m11 to m23 fields.
            dxfHelper.PaintBack(pictureBox1, m_fradio, m11, m12, m13, m21, m22, m23);
        }

        //读取GCODE数据
        public void DataBindGcode()
        {
            // Rows are cleared first so each call rebuilds the whole table. The order is first,
            // second and third kind, then the gcodeGenerate polyline, second polyline and special
            // lists.
            dgv.Rows.Clear();
            foreach (var model in listModels)
            {
                GetCodeData(model);
            }

            foreach (var model in secListModels)
            {
                GetCodeData(model);
            }

            foreach (var model in thirdListModels)
            {
                GetCodeData(model);
            }

            foreach (var model in gcodeGenerate.polylineModels)
            {
                GetCodeData(model);
            }


            foreach (var model in gcodeGenerate.polylineModels2)
            {
                GetCodeData(model);
            }

            foreach (var model in gcodeGenerate.specialPicsModel)
            {
                GetCodeData(model);
            }
        }

        private void GetCodeData(CodeModel model)
        {
            // One row per input, sorted by Dflag as a string; dgv needs at least twelve columns.
            foreach (var input in model.inputDatas.OrderBy(O => O.Dflag).ToList())
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgv);
                row.Cells[0].Value = input.DflagName;
                row.Cells[1].Value = model.type;
                row.Cells[2].Value = model.diameter;
                row.Cells[3].Value = input.data1;
                row.Cells[4].Value = input.data2;
                row.Cells[5].Value = input.data3;
                row.Cells[6].Value = input.data4;
                row.Cells[7].Value = input.data5;
                row.Cells[8].Value = input.data6;
                if (model.type == "第一种圆")
                {
                    // First-kind rows leave column 9 empty; other kinds show Idata there.
                    row.Cells[9].Value = "";
                }
                else
                {
                    row.Cells[9].Value = input.Idata;
                }

                row.Cells[10].Value = input.data7;
                row.Cells[11].Value = input.times;
                dgv.Rows.Add(row);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
