/*
 * Turns on-screen parameters into G-code text and keeps the generated program in step with the
 * operation grid. Text-changed handlers write the typed value into the InputDatas entry whose
 * Dflag matches the panel's Tag in each affected model, with the sender's Tag ("D1" to "D9")
 * picking the field, and then rebuild the matching G-code section. The two builders here read
 * template lines loaded by InitializationGcode, splice values into space-separated tokens and
 * store the result in GlobalVariable strings. SaveFile joins those strings in a fixed order. The
 * move buttons reorder grid rows and call RearrangeGcode so the model lists follow the same order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using netDxf.Entities;
using System.Configuration;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;

namespace G_codeTool
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Applies one edit from a panel10 text box to every model in
        /// gcodeGenerate.polylineModels2, then regenerates GlobalVariable.PolylineGcode2 for
        /// currentDiameter. The sender is cast to TextBox, so this must only be attached to text
        /// boxes; the sender's Tag picks the field, and panel10's Tag picks the InputDatas entry of
        /// each model that receives it.
        /// </summary>
        private void txt_DDD2_TextChanged(object sender, EventArgs e)
        {
            string pageAllData = "";
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
            // With no imported polylines there is nothing to update, so the user is only prompted
            // and no model changes.
            if (GlobalVariable.stuPolyLineArray.Count == 0)
            {
                MessageBox.Show("请导入一个DXF文件!");
            }
            else
            {
                // All text boxes of the panel are joined. If every one is empty the edit is
                // ignored, so clearing the last filled box does not write the cleared value and
                // leaves the models and G-code as they were.
                foreach (Control item in panel10.Controls)
                {
                    if (item is TextBox)
                    {
                        pageAllData += item.Text;
                    }
                }
                if (pageAllData == "")
                {
                    return;
                }

                foreach (CodeModel code in gcodeGenerate.polylineModels2)
                {
                    // The same entry, the one whose Dflag equals panel10's Tag, is written in
                    // every model, so one edit applies to all polylines at once.
                    InputDatas inputData = code.inputDatas.Find(o => o.Dflag == panel10.Tag.ToString());
                    switch (txt.Tag.ToString())
                    {
                        // D1 is copied even when empty, so clearing it blanks the field. D2 to D4
                        // and D6 keep their old value when the box is cleared.
                        case "D1":
                            inputData.data1 = txt.Text;
                            break;
                        case "D2":
                            if (txt.Text != "")
                            {
                                inputData.data2 = txt.Text;
                            }
                            break;
                        case "D3":
                            if (txt.Text != "")
                            {
                                inputData.data3 = txt.Text;
                            }
                            break;
                        case "D4":
                            if (txt.Text != "")
                            {
                                inputData.data4 = txt.Text;
                            }
                            break;
                        // A lone '-' is skipped so the user can start typing a negative number
                        // without it being parsed; the last parsed Zdata stays until a full number
                        // is entered.
                        case "D5":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.Zdata = double.Parse(txt.Text);
                            }
                            break;
                        case "D6":
                            if (txt.Text != "")
                            {
                                inputData.data6 = txt.Text;
                            }
                            break;
                        // D7 writes both the text and the numeric offset pzData. An empty box or a
                        // lone '-' resets both to zero instead of keeping the old value.
                        case "D7":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.data7 = txt.Text;
                                inputData.pzData = double.Parse(txt.Text);
                            }
                            else
                            {
                                //有选项赋值为0
                                inputData.data7 = "0";
                                inputData.pzData = 0;
                            }
                            break;
                        case "D8":
                            // TryParse leaves times unchanged for empty or non-integer text such
                            // as "2.5".
                            if (int.TryParse(txt.Text, out int times))
                            {
                                inputData.times = times;
                            }
                            break;
                        case "D9":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.Idata = double.Parse(txt.Text);
                            }
                            break;
                    }
                }
                // The section is rebuilt once, after the loop, from the now-updated models, so
                // each keystroke regenerates it.
                GlobalVariable.PolylineGcode2 = gcodeGenerate.PolylineGcodeNewReconfiguration2(currentDiameter);
                DataBindGcode();
            }
        }
        /// <summary>
        /// Mirrors txt_DDD2_TextChanged for panel11 and gcodeGenerate.specialPicsModel and rebuilds
        /// GlobalVariable.SpecialPicCode. The guard checks GlobalVariable.dataArcStructs instead of
        /// the polyline list.
        /// </summary>
        private void txt_Ts_TextChanged(object sender, EventArgs e)
        {
            string pageAllData = "";
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
            if (GlobalVariable.dataArcStructs.Count == 0)
            {
                MessageBox.Show("请导入一个DXF文件!");
            }
            else
            {
                foreach (Control item in panel11.Controls)
                {
                    if (item is TextBox)
                    {
                        pageAllData += item.Text;
                    }
                }
                if (pageAllData == "")
                {
                    return;
                }

                foreach (CodeModel code in gcodeGenerate.specialPicsModel)
                {
                    InputDatas inputData = code.inputDatas.Find(o => o.Dflag == panel11.Tag.ToString());
                    switch (txt.Tag.ToString())
                    {
                        case "D1":
                            inputData.data1 = txt.Text;
                            break;
                        case "D2":
                            if (txt.Text != "")
                            {
                                inputData.data2 = txt.Text;
                            }
                            break;
                        case "D3":
                            if (txt.Text != "")
                            {
                                inputData.data3 = txt.Text;
                            }
                            break;
                        case "D4":
                            if (txt.Text != "")
                            {
                                inputData.data4 = txt.Text;
                            }
                            break;
                        case "D5":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.Zdata = double.Parse(txt.Text);
                            }
                            break;
                        case "D6":
                            if (txt.Text != "")
                            {
                                inputData.data6 = txt.Text;
                            }
                            break;
                        // Unlike the polyline handler, D7 here sets only pzData and leaves data7
                        // untouched.
                        case "D7":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.pzData = double.Parse(txt.Text);
                            }
                            else
                            {
                                //有选项赋值为0
                                inputData.pzData = 0;
                            }
                            break;
                        case "D8":
                            if (int.TryParse(txt.Text, out int times))
                            {
                                inputData.times = times;
                            }
                            break;
                        case "D9":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.Idata = double.Parse(txt.Text);
                            }
                            break;
                    }
                }

                GlobalVariable.SpecialPicCode = gcodeGenerate.SpecialPicNewReconfiguration(currentDiameter);
                DataBindGcode();
            }
        }
        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void label68_Click(object sender, EventArgs e)
        {

        }

        private void MainFrm_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Each Ctrl+S creates a new GcodeShow window and shows it modelessly, so several previews
        /// can be open at once; the key is then marked as handled.
        /// </summary>
        private void MainFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // 检查 Ctrl+S 组合键是否按下
            if (e.Control && e.KeyCode == Keys.S)
            {
                // 显示Gcode代码预览
                GcodeShow gcodeShow = new GcodeShow();
                gcodeShow.Show();
                // 阻止事件处理
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ticking "all" for the second circle kind checks and disables every check box in panel7,
        /// so no diameter can be unticked on its own, and then calls CheckAll(true).
        /// </summary>
        private void chkSecAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSecAll.Checked)
            {
                foreach (Control item in panel7.Controls)
                {
                    if (item is CheckBox)
                    {
                        var cbox = item as CheckBox;
                        cbox.Checked = true;
                        cbox.Enabled = false;
                    }
                }
                CheckAll(true);
            }
            else
            {
                // Unticking re-enables every box and removes from secListModels each model whose
                // diameter equals a box's Tag. The second-kind operations for those diameters are
                // deleted from the list, not merely deselected.
                foreach (Control item in panel7.Controls)
                {
                    if (item is CheckBox)
                    {
                        var cbox = item as CheckBox;
                        cbox.Checked = false;
                        cbox.Enabled = true;
                        secListModels.RemoveAll(o => o.diameter == cbox.Tag.ToString());
                    }
                }
                // DataBindGcode runs after all removals, so it sees the reduced list.
                DataBindGcode();
            }
        }

        /// <summary>
        /// Works like chkSecAll_CheckedChanged but removes from thirdListModels. It also works on
        /// panel7's check boxes, and when ticked it checks them without disabling them.
        /// </summary>
        private void chkThirdAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkThirdAll.Checked)
            {
                foreach (Control item in panel7.Controls)
                {
                    if (item is CheckBox)
                    {
                        var cbox = item as CheckBox;
                        cbox.Checked = true;
                    }
                }
                CheckAll(true);
            }
            else
            {
                foreach (Control item in panel7.Controls)
                {
                    if (item is CheckBox)
                    {
                        var cbox = item as CheckBox;
                        cbox.Checked = false;
                        cbox.Enabled = true;
                        thirdListModels.RemoveAll(o => o.diameter == cbox.Tag.ToString());
                    }
                }
                DataBindGcode();
            }
        }

        /// <summary>
        /// Loads the seven template files as line arrays. The builders index these arrays by
        /// position and split lines on spaces, so each template's line order and token count must
        /// match what its builder reads. This must run before any builder, and File.ReadAllLines
        /// throws if a path is missing.
        /// </summary>
        private void InitializationGcode()
        {
            firstCode1 = System.IO.File.ReadAllLines(filePath_1);
            firstCode2 = System.IO.File.ReadAllLines(filePath_2);
            firstCode3 = System.IO.File.ReadAllLines(filePath_3);
            firstCode4 = System.IO.File.ReadAllLines(filePath_4);
            firstCode5 = System.IO.File.ReadAllLines(filePath_5);
            secCode = System.IO.File.ReadAllLines(secFilePath);
            thirdCode = System.IO.File.ReadAllLines(thirdFilePath);
        }

        private void btnSaveTxt_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        /// <summary>
        /// Moves the selected grid row one place up within its block and swaps the matching model
        /// entries, so the model order follows the grid.
        /// </summary>
        private void btnUpMove_Click(object sender, EventArgs e)
        {
            // 检查是否有选定的行
            if (dgv.SelectedRows.Count > 0)
            {
                // 获取选定行的索引
                int selectedIndex = dgv.SelectedRows[0].Index;
                // A row moves only within its own block of models; the first row of a block counts
                // as the top.
                if (selectedIndex > 0 && !IsSameBlock(dgv.Rows[selectedIndex], dgv.Rows[selectedIndex - 1]))
                {
                    // Index 0 makes the move below skip and the later decrement give -1, which
                    // leads to the "at top" message. For example, a first-kind row directly under
                    // a second-kind row never crosses it.
                    selectedIndex = 0;
                }

                // 检查选定行是否不是第一行
                if (selectedIndex > 0)
                {
                    // 创建一个临时数组来存储选定行的数据
                    object[] rowData = new object[dgv.Columns.Count];
                    // Cell values are copied first so that, after the old row is removed, a new
                    // row with the same values can be inserted one place higher.
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        rowData[i] = dgv.Rows[selectedIndex].Cells[i].Value;
                    }

                    // 删除选定行
                    dgv.Rows.RemoveAt(selectedIndex);

                    // 在选定行的上一行位置插入选定行的数据
                    dgv.Rows.Insert(selectedIndex - 1, rowData);

                    // 重新选择移动后的行
                    dgv.Rows[selectedIndex - 1].Selected = true;
                }
                // After a move, the moved row sits at selectedIndex - 1, so the decrement points
                // at it. When nothing moved the index becomes -1 and the else branch reports the
                // top. Example: a row at 5 moves to 4, row 4 is reselected and RearrangeGcode
                // swaps it with its predecessor.
                selectedIndex--;
                if (selectedIndex >= 0 && selectedIndex < dgv.Rows.Count)
                {
                    dgv.ClearSelection();

                    // 选择指定的行
                    dgv.Rows[selectedIndex].Selected = true;

                    // 滚动到指定的行
                    dgv.FirstDisplayedCell = dgv.Rows[selectedIndex].Cells[0];
                    // Columns 0, 1 and 2 give the operation number, type and diameter that
                    // RearrangeGcode uses to find the model. This call is reached only after a row
                    // really moved.
                    RearrangeGcode(dgv.Rows[selectedIndex].Cells[0].Value.ToString(), dgv.Rows[selectedIndex].Cells[1].Value.ToString(), dgv.Rows[selectedIndex].Cells[2].Value.ToString(), "up");
                }
                else
                {
                    MessageBox.Show("到顶了，无法上移！");
                }
            }
        }

        /// <summary>
        /// Mirror of btnUpMove_Click. A row whose next neighbour belongs to another block is
        /// treated as the last row, so the increment lands on Rows.Count and the "at bottom"
        /// message shows.
        /// </summary>
        private void btnDownMove_Click(object sender, EventArgs e)
        {
            // 检查是否有选定的行
            if (dgv.SelectedRows.Count > 0)
            {
                // 获取选定行的索引
                int selectedIndex = dgv.SelectedRows[0].Index;
                if (selectedIndex < dgv.Rows.Count - 1 && !IsSameBlock(dgv.Rows[selectedIndex], dgv.Rows[selectedIndex + 1]))
                {
                    selectedIndex = dgv.Rows.Count - 1;
                }

                // 检查选定行是否不是最后一行
                if (selectedIndex < dgv.Rows.Count - 1)
                {
                    // 创建一个临时数组来存储选定行的数据
                    object[] rowData = new object[dgv.Columns.Count];
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        rowData[i] = dgv.Rows[selectedIndex].Cells[i].Value;
                    }

                    // 删除选定行
                    dgv.Rows.RemoveAt(selectedIndex);

                    // 在选定行的下一行位置插入选定行的数据
                    dgv.Rows.Insert(selectedIndex + 1, rowData);

                    // 重新选择移动后的行
                    dgv.Rows[selectedIndex + 1].Selected = true;
                }
                // Example: a row at 2 moves to 3, the increment points at 3, and RearrangeGcode
                // swaps that model with its successor.
                selectedIndex++;
                if (selectedIndex >= 0 && selectedIndex < dgv.Rows.Count)
                {
                    dgv.ClearSelection();
                    // 选择指定的行
                    dgv.Rows[selectedIndex].Selected = true;

                    // 滚动到指定的行
                    dgv.FirstDisplayedCell = dgv.Rows[selectedIndex].Cells[0];
                    RearrangeGcode(dgv.Rows[selectedIndex].Cells[0].Value.ToString(), dgv.Rows[selectedIndex].Cells[1].Value.ToString(), dgv.Rows[selectedIndex].Cells[2].Value.ToString(), "down");
                }
                else
                {
                    MessageBox.Show("到底了，无法下移！");
                }
            }
        }

        /// <summary>
        /// Two rows can swap when they are of one type and, for "第一种圆", whose operations live
        /// inside one diameter's model, also of one diameter.
        /// </summary>
        private bool IsSameBlock(DataGridViewRow row, DataGridViewRow other)
        {
            // This is the static object.Equals, so cell values compare by value (string equality
            // for these cells) and two null cells count as equal. Column 1 holds the type and
            // column 2 the diameter.
            return Equals(row.Cells[1].Value, other.Cells[1].Value) && (!Equals(row.Cells[1].Value, "第一种圆") || Equals(row.Cells[2].Value, other.Cells[2].Value));
        }

        /// <summary>
        /// Cancelling the dialog exports nothing; the writing itself is done by
        /// GlobalVariable.ExportToCSV.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // 创建 SaveFileDialog
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV 文件 (*.csv)|*.csv";
            saveFileDialog.Title = "导出 DataGridView 数据到 CSV 文件";

            // 显示对话框并检查用户是否点击了确定
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName;
                GlobalVariable.ExportToCSV(dgv, filePath);
            }
        }
        /// <summary>
        /// Swaps the entry named by a grid row with its neighbour in the direction the row moved.
        /// For "第一种圆" the swap is between InputDatas entries inside the model of that diameter,
        /// found by DflagName; for the other kinds whole models are swapped within their list,
        /// found by diameter. Example: "up" on B in [A, B, C] gives [B, A, C]. The neighbour must
        /// exist, and an unknown type changes nothing.
        /// </summary>
        private void RearrangeGcode(string Number, string type, string diameter, string upOrdown)
        {
            // 查找对应的模型
            switch (type)
            {
                case "第一种圆":
                    // The first kind keeps its operations inside one model per diameter, which is
                    // why IsSameBlock also requires equal diameters for these rows.
                    var inputDatas = listModels.Find(o => o.diameter == diameter).inputDatas;
                    // 查找对应的inputDatas
                    var inputDataIndex = inputDatas.FindIndex(j => j.DflagName == Number);
                    if (upOrdown == "up")
                    {
                        var data1 = inputDatas[inputDataIndex];
                        var data2 = inputDatas[inputDataIndex - 1];
                        inputDatas[inputDataIndex] = data2;
                        inputDatas[inputDataIndex - 1] = data1;
                    }
                    else
                    {
                        var data1 = inputDatas[inputDataIndex + 1];
                        var data2 = inputDatas[inputDataIndex];
                        inputDatas[inputDataIndex + 1] = data2;
                        inputDatas[inputDataIndex] = data1;
                    }

                    break;
                case "第二种圆":
                    // FindIndex returns the first model with this diameter, so when two models
                    // share a diameter only the first is swapped. The same holds for the other
                    // lists below.
                    var secIndex = secListModels.FindIndex(o => o.diameter == diameter);
                    if (upOrdown == "up")
                    {
                        var data1 = secListModels[secIndex];
                        var data2 = secListModels[secIndex - 1];
                        secListModels[secIndex] = data2;
                        secListModels[secIndex - 1] = data1;
                    }
                    else
                    {
                        var data1 = secListModels[secIndex];
                        var data2 = secListModels[secIndex + 1];
                        secListModels[secIndex + 1] = data1;
                        secListModels[secIndex] = data2;
                    }

                    break;
                case "第三种圆":
                    var thirdIndex = thirdListModels.FindIndex(o => o.diameter == diameter);
                    if (upOrdown == "up")
                    {
                        var data1 = thirdListModels[thirdIndex];
                        var data2 = thirdListModels[thirdIndex - 1];
                        thirdListModels[thirdIndex] = data2;
                        thirdListModels[thirdIndex - 1] = data1;
                    }
                    else
                    {
                        var data1 = thirdListModels[thirdIndex];
                        var data2 = thirdListModels[thirdIndex + 1];
                        thirdListModels[thirdIndex + 1] = data1;
                        thirdListModels[thirdIndex] = data2;
                    }

                    break;
                case "多段线":
                    var polylineIndex = gcodeGenerate.polylineModels.FindIndex(o => o.diameter == diameter);
                    if (upOrdown == "up")
                    {
                        var data1 = gcodeGenerate.polylineModels[polylineIndex];
                        var data2 = gcodeGenerate.polylineModels[polylineIndex - 1];
                        gcodeGenerate.polylineModels[polylineIndex] = data2;
                        gcodeGenerate.polylineModels[polylineIndex - 1] = data1;
                    }
                    else
                    {
                        var data1 = gcodeGenerate.polylineModels[polylineIndex];
                        var data2 = gcodeGenerate.polylineModels[polylineIndex + 1];
                        gcodeGenerate.polylineModels[polylineIndex + 1] = data1;
                        gcodeGenerate.polylineModels[polylineIndex] = data2;
                    }

                    break;
                case "多段线2":
                    var polyline2Index = gcodeGenerate.polylineModels2.FindIndex(o => o.diameter == diameter);
                    if (upOrdown == "up")
                    {

                        var data1 = gcodeGenerate.polylineModels2[polyline2Index];
                        var data2 = gcodeGenerate.polylineModels2[polyline2Index - 1];
                        gcodeGenerate.polylineModels2[polyline2Index] = data2;
                        gcodeGenerate.polylineModels2[polyline2Index - 1] = data1;
                    }
                    else
                    {
                        var data1 = gcodeGenerate.polylineModels2[polyline2Index];
                        var data2 = gcodeGenerate.polylineModels2[polyline2Index + 1];
                        gcodeGenerate.polylineModels2[polyline2Index + 1] = data1;
                        gcodeGenerate.polylineModels2[polyline2Index] = data2;
                    }

                    break;
                case "特殊图形":
                    var specialPicIndex = gcodeGenerate.specialPicsModel.FindIndex(o => o.diameter == diameter);
                    if (upOrdown == "up")
                    {

                        var data1 = gcodeGenerate.specialPicsModel[specialPicIndex];
                        var data2 = gcodeGenerate.specialPicsModel[specialPicIndex - 1];
                        gcodeGenerate.specialPicsModel[specialPicIndex] = data2;
                        gcodeGenerate.specialPicsModel[specialPicIndex - 1] = data1;
                    }
                    else
                    {
                        var data1 = gcodeGenerate.specialPicsModel[specialPicIndex];
                        var data2 = gcodeGenerate.specialPicsModel[specialPicIndex + 1];
                        gcodeGenerate.specialPicsModel[specialPicIndex + 1] = data1;
                        gcodeGenerate.specialPicsModel[specialPicIndex] = data2;
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the address stored under the "webUrl" app setting with the system's default
        /// handler. Only a Win32Exception raised while starting it is caught and shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // 从配置文件中读取 URL
                string url = ConfigurationManager.AppSettings["webUrl"].ToString();
                // 打开默认浏览器
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // 捕获异常并显示错误消息
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void label31_Click(object sender, EventArgs e)
        {

        }

        private void label53_Click(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the six generated sections to a file the user chooses and then empties every
        /// model list, so the next job starts from nothing.
        /// </summary>
        public void SaveFile()
        {
            // 创建 SaveFileDialog
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;

            // 显示对话框并检查用户是否点击了确定
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName;
                try
                {
                    // 将文本写入到指定的文件路径
                    using (StreamWriter writer = new StreamWriter(filePath))
                    {
                        // Sections are joined with CRLF in a fixed order: the first, second and
                        // third circle kinds, both polyline sections, then special shapes. An
                        // empty section still adds its separator line.
                        string joinedText = GlobalVariable.firstGcode + "\r\n" + GlobalVariable.secGcode + "\r\n" + GlobalVariable.thirdGcode+ "\r\n" + GlobalVariable.PolylineGcode
                            + "\r\n" + GlobalVariable.PolylineGcode2+"\r\n" + GlobalVariable.SpecialPicCode;
                        // A StreamWriter opened on a path replaces any existing file rather than
                        // appending, and the using block closes the file before the confirmation
                        // appears.
                        writer.Write(joinedText);
                    }
                    MessageBox.Show("文件已保存至 " + filePath);
                    // The model lists are cleared only after a successful write, so a failed save
                    // keeps the job. The GlobalVariable G-code strings themselves are not reset
                    // here.
                    listModels.Clear();
                    secListModels.Clear(); thirdListModels.Clear();
                    //多段线
                    gcodeGenerate.polylineModels.Clear();
                    gcodeGenerate.polylineModels2.Clear();
                    //特殊图形
                    gcodeGenerate.specialPicsModel.Clear();
                }
                catch (Exception ex)
                {
                    // Any exception from writing is reported, and the models stay in place.
                    MessageBox.Show("发生错误: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Applies one edit from a panel9 text box to the second-kind circle models and rebuilds
        /// the second G-code section.
        /// </summary>
        private void txtSecData_TextChanged(object sender, EventArgs e)
        {
            bool ifCheckDiameter = false;
            string pageAllData = "";
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
            // An empty stuCircleArray means no DXF circles are loaded, so the user is prompted and
            // nothing changes.
            if (stuCircleArray.Count == 0)
            {
                MessageBox.Show("请导入一个DXF文件!");
            }
            else
            {
                // A diameter counts as chosen when any check box in panel7 is ticked. Typing a
                // value requires one, while clearing a box (empty text) is allowed without it.
                foreach (Control item in panel7.Controls)
                {
                    if (item is CheckBox)
                    {
                        var cb = item as CheckBox;
                        if (cb.Checked)
                        {
                            ifCheckDiameter = true;
                        }
                    }
                }
                if (txt.Text != "")
                {
                    if (!ifCheckDiameter)
                    {
                        MessageBox.Show("请选择一个圆直径!");
                        return;
                    }
                }
                //筛选数据
                foreach (Control item in panel9.Controls)
                {
                    if (item is TextBox)
                    {
                        pageAllData += item.Text;
                    }
                }
                if (pageAllData == "")
                {
                    return;
                }

                //根据筛选的圆大小得出插入的数据

                foreach (CodeModel code in secListModels)
                {
                    // With "all" ticked, currentDiameter is set to each model's diameter so the
                    // filter below passes every model, and afterwards it keeps the last model's
                    // diameter. Otherwise only models of the current diameter are edited.
                    if (chkSecAll.Checked)
                    {
                        currentDiameter = code.diameter;
                    }
                    if (code.diameter != currentDiameter)
                    {
                        continue;
                    }
                    InputDatas inputData = code.inputDatas.Find(o => o.Dflag == panel9.Tag.ToString());
                    switch (txt.Tag.ToString())
                    {
                        case "D1":
                            inputData.data1 = txt.Text;
                            break;
                        case "D2":
                            if (txt.Text != "")
                            {
                                inputData.data2 = txt.Text;
                            }
                            break;
                        case "D3":
                            if (txt.Text != "")
                            {
                                inputData.data3 = txt.Text;
                            }
                            break;
                        case "D4":
                            if (txt.Text != "")
                            {
                                inputData.data4 = txt.Text;
                            }
                            break;
                        // Unlike the polyline handlers, D5 is kept as text in data5, which
                        // SecGcodeNewReconfiguration later parses as the divisor of times.
                        case "D5":
                            if (txt.Text != "")
                            {
                                inputData.data5 = txt.Text;
                            }
                            break;
                        case "D6":
                            if (txt.Text != "")
                            {
                                inputData.data6 = txt.Text;
                            }
                            break;
                        case "D7":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.data7 = txt.Text;
                                inputData.pzData = double.Parse(txt.Text);
                            }
                            else
                            {
                                //有选项赋值为0
                                inputData.data7 = "0";
                                inputData.pzData = 0;
                            }
                            break;
                        case "D8":
                            if (int.TryParse(txt.Text, out int times))
                            {
                                inputData.times = times;
                            }
                            break;
                        case "D9":
                            if (txt.Text != "" && txt.Text != "-")
                            {
                                inputData.Idata = double.Parse(txt.Text);
                            }
                            break;
                    }
                }
                // The whole second section is rebuilt from all of secListModels, not only from the
                // edited diameter.
                SecGcodeNewReconfiguration(currentDiameter);
            }
        }
        //输入框设置为只能输入数字
        private void txtSec_I5_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 允许的字符集合
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != '-')
            {
                // Any character that is not a control key, a digit or a sign is swallowed.
                // Backspace passes as a control character, while a decimal point is rejected.
                e.Handled = true;
            }

            // 确保 "+" 和 "-" 只能在开头出现且只能出现一次
            if ((e.KeyChar == '+' || e.KeyChar == '-') && (txtSec_I5.Text.Length > 0 || txtSec_I5.SelectionStart > 0))
            {
                // A sign is accepted only while the box is empty. Example: "-" typed into an empty
                // box is kept, but "-" after "12" is dropped, even when all the text is selected.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Rebuilds the first-kind section from listModels and stores it in
        /// GlobalVariable.firstGcode. Each non-empty InputDatas entry of each model becomes one
        /// block: a numbered header, the chosen template's lines with the entry's values spliced
        /// in, the model's circles as X/Y points, and a closing M05 M09 line.
        /// </summary>
        private void GcodeNewReconfiguration()
        {
            string DataValue = "";
            string[] selectedCode = new string[10];
            int NNNumber = 0;
            foreach (var item in listModels)
            {
                // Within a model, entries are emitted in ascending Dflag string order.
                foreach (var item1 in item.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    #region 属性值为空数据不处理
                    //属性值为空数据不处理
                    if (item1.data1 == "" && item1.data2 == "" && item1.data3 == "" && item1.data4 == "" && item1.data5 == "")
                    {
                        continue;
                    }
                    #endregion
                    //选中列表中的圆列表
                    var circlesData = item.dataCircles.OrderBy(o => o.fXPos).ToList();
                    //根据图层获取选中模具的代码
                    switch (item1.Dflag)
                    {
                        case "1":
                            selectedCode = firstCode1;
                            break;
                        case "2":
                            selectedCode = firstCode2;
                            break;
                        case "3":
                            selectedCode = firstCode3;
                            break;
                        case "4":
                            selectedCode = firstCode4;
                            break;
                        case "5":
                            selectedCode = firstCode5;
                            break;
                    }
                    #region 模具代码重组
                    // NNNumber grows by one for each emitted line, but only the header uses it,
                    // formatted with at least two digits. Example: a block with 3 circles uses
                    // numbers 1 to 12 (header N01), so the next block's header is N13.
                    NNNumber++;
                    string firstRow = "N" + NNNumber.ToString("D2") + "\r\n";
                    NNNumber++;
                    // Each template line is split on single spaces and values are appended to
                    // chosen tokens. Here data1 follows the second token, so "A B C" becomes "A B"
                    // + data1 + " C". A template line with fewer tokens than are indexed throws
                    // IndexOutOfRangeException.
                    string secondRows_1 = selectedCode[0].Split(' ')[0] + " " + selectedCode[0].Split(' ')[1] + item1.data1 + " " + selectedCode[0].Split(' ')[2] + "\r\n";
                    NNNumber++;
                    string secondRows_3 = selectedCode[1].Split(' ')[0] + " " + selectedCode[1].Split(' ')[1] + " " + selectedCode[1].Split(' ')[2] + item1.data2 + "\r\n";
                    NNNumber++;
                    string secondRows_4 = selectedCode[2] + "\r\n";
                    NNNumber++;
                    string secondRows_5 = selectedCode[3].Split(' ')[0] + " " + selectedCode[3].Split(' ')[1] + " " + selectedCode[3].Split(' ')[2] + item1.data3 + "\r\n";
                    NNNumber++;
                    string secondRows_6 = selectedCode[4] + "\r\n";
                    NNNumber++;
                    // The first circle's coordinates follow selectedCode[5], written in the
                    // default ToString number format.
                    string secondRows_7 = selectedCode[5] + " X" + circlesData[0].fXPos.ToString() + " Y" + circlesData[0].fYPos.ToString() + "\r\n";
                    NNNumber++;
                    string secondRows_8 = selectedCode[6] + "\r\n";
                    NNNumber++;
                    // selectedCode[7] takes data4, data5 and data6 after its second, fourth and
                    // fifth tokens and ends with the model's diameter as a comment.
                    string secondRows_9 = selectedCode[7].Split(' ')[0] + " " + selectedCode[7].Split(' ')[1] + item1.data4 + " " + selectedCode[7].Split(' ')[2] + " " + selectedCode[7].Split(' ')[3] + item1.data5 + " " + selectedCode[7].Split(' ')[4] + item1.data6 + " (φ" + item.diameter + ")\r\n";
                    NNNumber++;
                    string secondRows_11 = "";
                    for (int j = 1; j < circlesData.Count; j++)
                    {
                        secondRows_11 = secondRows_11 + "X" + circlesData[j].fXPos.ToString() + " Y" + circlesData[j].fYPos.ToString() + "\r\n";
                        NNNumber++;
                    }

                    DataValue += firstRow + secondRows_1 + secondRows_3 + secondRows_4 + secondRows_5 + secondRows_6 + secondRows_7 + secondRows_8 + secondRows_9 + secondRows_11 + "M05 M09(结束)\r\n";
                    #endregion
                }
            }
            // The section is fully rebuilt on every call and replaces any earlier text.
            GlobalVariable.firstGcode = DataValue;
            DataBindGcode();
        }

        //刷新gcode
        private void SecGcodeNewReconfiguration(string diameter)
        {
            string DataValue = "";
            string[] selectedCode = secCode;
            int NNNumber = 0;
            foreach (var item1 in secListModels)
            {
                foreach (var item2 in item1.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    #region 属性值为空数据不处理
                    //属性值为空数据不处理
                    if (item2.data1 == "" && item2.data2 == "" && item2.data3 == "" && item2.data4 == "" && item2.data5 == "" && item2.data6 == "" && item2.data7 == "" && item2.times == 0)
                    {
                        continue;
                    }
                    #endregion
                    //选中列表中的圆列表
                    var circlesData = item1.dataCircles.OrderBy(O => O.fXPos).ToList();
                    #region 模具代码重组
                    NNNumber++;
                    string firstRow = $"N{NNNumber.ToString("D2")}" + "\r\n";
                    //第一行
                    NNNumber++;
                    // In this template values go straight after the third token with no space; for
                    // selectedCode[1], data2 goes after the fourth token instead.
                    string secondRows_1 = $"{selectedCode[0].Split(' ')[0]} {selectedCode[0].Split(' ')[1]} {selectedCode[0].Split(' ')[2]}{item2.data1}" + "\r\n";
                    NNNumber++;
                    string secondRows_2 = $"{selectedCode[1].Split(' ')[0]} {selectedCode[1].Split(' ')[1]} {selectedCode[1].Split(' ')[2]} {selectedCode[1].Split(' ')[3]}{item2.data2}" + "\r\n";
                    NNNumber++;
                    string secondRows_3 = $"{selectedCode[2]}" + "\r\n";
                    NNNumber++;
                    string secondRows_4 = $"{selectedCode[3].Split(' ')[0]} {selectedCode[3].Split(' ')[1]} {selectedCode[3].Split(' ')[2]}{item2.data3}" + "\r\n";
                    NNNumber++;
                    string secondRows_5 = $"{selectedCode[4].Split(' ')[0]} {selectedCode[4].Split(' ')[1]} {selectedCode[4].Split(' ')[2]}{item2.data4}" + "\r\n";
                    NNNumber++;
                    // The first circle's X is offset by Idata plus pzData and its Y is unchanged.
                    // Example: X 100 with Idata 4 and pzData 1 gives 105.
                    double xPos = circlesData[0].fXPos + item2.Idata + item2.pzData;
                    string secondRows_6 = $"{selectedCode[5]}" + "\r\n";
                    NNNumber++;
                    // selectedCode[6] gets the shifted X after its third token and the first
                    // circle's Y after its fourth, followed by a first-centre comment.
                    string secondRows_7 = selectedCode[6].Split(' ')[0] + " " + selectedCode[6].Split(' ')[1] + " " + selectedCode[6].Split(' ')[2] + xPos.ToString() + " " + selectedCode[6].Split(' ')[3] + circlesData[0].fYPos.ToString() + " (第一个圆心坐标)" + "\r\n";
                    NNNumber++;
                    string secondRows_8 = $"{selectedCode[7]}" + "\r\n";
                    NNNumber++;
                    string secondRows_9 = $"{selectedCode[8]}" + "\r\n";
                    NNNumber++;

                    string thirdRows = "";

                    for (int z = 0; z < circlesData.Count; z++)
                    {
                        //XY的坐标点
                        DataCircleStruct data = circlesData[z];
                        // The working diameter starts as the circle's diameter plus Idata, for
                        // example 8 + 4 = 12.
                        double diameter1 = data.diameter + item2.Idata;
                        //计算锯孔圆直径是几次
                        int findTimes = 1;
                        try
                        {
                            // Number of passes = ceil(times / data5). For example, times 10 and
                            // data5 3 give quotient 3 and remainder 1, so 4 passes. The remainder
                            // stays fractional, so times 1 and data5 0.3 give 4 passes.
                            int quotient = Math.Abs((int)(item2.times / double.Parse(item2.data5)));
                            double remainder = Math.Abs(item2.times % double.Parse(item2.data5));
                            if (remainder > 0)
                            {
                                findTimes = quotient + 1;
                            }
                            else
                            {
                                findTimes = quotient;
                            }
                        }
                        catch (Exception)
                        {
                            // If data5 can't be parsed, for example when it is empty, the circle
                            // loop ends here. This circle and all later ones are left out, while
                            // the block's header lines are still written.
                            break;
                        }
                        // Each pass resets X and the diameter from the circle, so every pass
                        // writes the same lines.
                        for (int w = 0; w < findTimes; w++)
                        {
                            double xPos2 = data.fXPos + item2.Idata + item2.pzData;
                            diameter1 = data.diameter + item2.Idata;
                            thirdRows = thirdRows + selectedCode[9].Split(' ')[0] + " " + selectedCode[9].Split(' ')[1] + " " + selectedCode[9].Split(' ')[2] + xPos2.ToString() + " " + selectedCode[9].Split(' ')[3] + data.fYPos.ToString() + "\r\n";
                            NNNumber++;
                            // This line writes the model's own diameter, not diameter1.
                            thirdRows = thirdRows + selectedCode[10].Split(' ')[0] + " " + selectedCode[10].Split(' ')[1] + " " + selectedCode[10].Split(' ')[2] + "-" + item2.data5 + " " + selectedCode[10].Split(' ')[3] + item1.diameter + "\r\n";
                            NNNumber++;
                            // selectedCode[11] carries the start diameter (circle diameter +
                            // Idata), preceded by a "-" character, followed by data6.
                            thirdRows = thirdRows + selectedCode[11].Split(' ')[0] + " " + selectedCode[11].Split(' ')[1] + " " + selectedCode[11].Split(' ')[2] + "-" + diameter1.ToString() + " " + selectedCode[11].Split(' ')[3] + item2.data6 + "\r\n";
                            NNNumber++;
                            int quotient1 = 0;
                            // The step count is ceil((model diameter + Idata/2) / (Idata/2)) when
                            // Idata is positive; otherwise it is 0 and no stepped lines are
                            // written. The remainder is cast to int, so only a remainder of 1 or
                            // more adds a step: diameter 10 with Idata 3 gives 7.67 → 7 plus
                            // remainder 1.0 → 8 steps, while diameter 10.2 with Idata 4 gives 6.1
                            // → 6 plus remainder 0.2 → 6 steps.
                            if (item2.Idata > 0)
                            {
                                int quotient = Math.Abs((int)((double.Parse(item1.diameter) + item2.Idata / 2) / (item2.Idata / 2)));
                                int remainder = Math.Abs((int)((double.Parse(item1.diameter) + item2.Idata / 2) % (item2.Idata / 2)));
                                if (remainder > 0)
                                {
                                    quotient1 = quotient + 1;
                                }
                                else
                                {
                                    quotient1 = quotient;
                                }
                            }
                            // Each step lowers the diameter by Idata and moves X back by Idata
                            // plus pzData. Steps at a diameter of 0 or less still count but write
                            // nothing. Example: circle and model diameter 8, Idata 4, pzData 0, X
                            // 100 give 5 steps at 8, 4, 0, -4 and -8, so only 8 at X 100 and 4 at
                            // X 96 are written.
                            for (int i = 0; i < quotient1;)
                            {
                                if (item2.data5 == "")
                                {
                                    break;
                                }
                                if (double.Parse(item2.data5) == 0) break;
                                diameter1 = diameter1 - item2.Idata;
                                xPos2 = xPos2 - item2.Idata - item2.pzData;
                                if (diameter1 <= 0)
                                {

                                }
                                else
                                {
                                    // X and the diameter are rounded to two decimals only on these
                                    // stepped lines; the pass lines use the unrounded values.
                                    thirdRows = thirdRows + selectedCode[12].Split(' ')[0] + " " + selectedCode[12].Split(' ')[1] + " " + selectedCode[12].Split(' ')[2] + Math.Round(xPos2, 2).ToString() + " " + selectedCode[12].Split(' ')[3] + circlesData[z].fYPos.ToString() + "\r\n";
                                    NNNumber++;
                                    thirdRows = thirdRows + selectedCode[13].Split(' ')[0] + " " + selectedCode[13].Split(' ')[1] + " " + selectedCode[13].Split(' ')[2] + Math.Round(diameter1, 2).ToString() + " " + selectedCode[13].Split(' ')[3] + item2.data6 + "\r\n";
                                    NNNumber++;
                                }
                                i++;
                            }
                        }
                    }
                    //选中模具
                    DataValue = DataValue + firstRow + secondRows_1 + secondRows_2 + secondRows_3 + secondRows_4 + secondRows_5 + secondRows_6 + secondRows_7 + secondRows_8 + secondRows_9 + thirdRows;
                    #endregion
                }
            }
            // No closing line is appended after each block here, unlike in
            // GcodeNewReconfiguration.
            GlobalVariable.secGcode = DataValue;
            DataBindGcode();
        }
    }
}
