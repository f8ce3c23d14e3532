/*
 * Loads a DXF drawing, shifts its circles to an origin marked in the drawing, and offers each
 * distinct diameter of at least 10 as a checkbox. Text boxes on the style tabs then write their
 * values into the CodeModel input data for that diameter, and the G-code is rebuilt. The import
 * button must run first: the text handlers refuse to work while stuCircleArray, or the polyline
 * list for the polyline tab, is empty. Clicking a diameter checkbox sets currentDiameter, which
 * the style 1 and style 3 handlers use to choose the models they edit. The mouse handlers share
 * the zoom factor and the m13/m23 pan offsets, and every repaint passes these to
 * dxfHelper.PaintBack.
 */
using netDxf;
using netDxf.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace G_codeTool
{
    public partial class MainFrm : Form
    {
        string[] firstCode1;
        string[] firstCode2;
        string[] firstCode3;
        string[] firstCode4;
        string[] firstCode5 = new string[10];
        string[] secCode = new string[10];
        string[] thirdCode = new string[10];
        List<Gdata> listCodes = new List<Gdata>();
        List<Gdata> listSecCodes = new List<Gdata>();
        /// <summary>
        /// Circles from the imported drawing, rounded to 2 decimals, with X and Y taken relative to
        /// the found origin and the list sorted by diameter. An empty list is how the text handlers
        /// tell that no file has been imported.
        /// </summary>
        List<DataCircleStruct> stuCircleArray = new List<DataCircleStruct>();
        /// <summary>
        /// Style 1 models. CheckBox_Click removes a diameter's model here when that diameter is
        /// clicked again.
        /// </summary>
        List<CodeModel> listModels = new List<CodeModel>();
        List<CodeModel> secListModels = new List<CodeModel>();
        /// <summary>
        /// Style 3 models, edited by txtThird_TextChanged and matched to a diameter through
        /// CodeModel.diameter.
        /// </summary>
        List<CodeModel> thirdListModels = new List<CodeModel>();
        /// <summary>
        /// Holds the string form of a checkbox Tag, such as "12.5", and is compared as a string
        /// with CodeModel.diameter.
        /// </summary>
        string currentDiameter = "";
        bool xIsRead = false;
        /// <summary>
        /// Null until the first import, so the mouse wheel can change the zoom but skips repainting
        /// until a drawing exists.
        /// </summary>
        static DxfDocument dxfDocument;

        DxfHelper dxfHelper = new DxfHelper();
        private string dxfFileName = "";
        /// <summary>
        /// Set by a click on the picture box and cleared by import. Mouse-up only pans the view
        /// while this flag is set.
        /// </summary>
        private bool isFirst = false;//按鼠标左键
        private FileInfo theSourceFile;
        /// <summary>
        /// Pixel positions of the last mouse press and release in the picture box, used to work out
        /// how far a drag moved.
        /// </summary>
        private int xStart, xEnd, yStart, yEnd;
        private GcodeGenerate gcodeGenerate = new GcodeGenerate();
        /// <summary>
        /// Zoom factor for PaintBack. The wheel keeps it between 0.1 and 10.
        /// </summary>
        private float m_fradio;//比例
        /// <summary>
        /// m11 to m23 are always passed to PaintBack in this order. In the shown code m11 and m22
        /// stay 1 and m12 and m21 stay 0, while m13 and m23 collect the horizontal and vertical pan
        /// offsets.
        /// </summary>
        private float m11;
        private float m12;
        private float m13;
        private float m21;
        private float m22;
        private float m23;

        private string filePath_1 = "FirstGcode_1.CODE";
        private string filePath_2 = "FirstGcode_2.CODE";
        private string filePath_3 = "FirstGcode_3.CODE";
        private string filePath_4 = "FirstGcode_4.CODE";
        private string filePath_5 = "FirstGcode_5.CODE";
        private string secFilePath = "SecGcode.CODE";
        private string thirdFilePath = "ThirdGcode.CODE";

        string msg = "";

        private System.ComponentModel.IContainer components = null;

        public MainFrm()
        {
            // InitializationGcode runs after InitializeComponent, so the designer controls already
            // exist when it runs. The lines after it start the view at zoom 1 with no pan.
            InitializeComponent();
            InitializationGcode();
            this.m_fradio = 1.0f;
            m22 = m11 = 1;
            m12 = m21 = 0;
            m13 = m23 = 0;
            xStart = xEnd = yStart = yEnd = 0;
        }

        /// <summary>
        /// Shared TextChanged handler for the style 1 text boxes inside the panels of groupBox1.
        /// The Tag of the sender ("D1" to "D6") picks which field is written. The Tag of the
        /// enclosing panel picks which InputDatas entry of the current diameter's model receives
        /// it.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            bool hasChecked = false;
            string strValue = "";
            if (stuCircleArray.Count == 0)
            {
                MessageBox.Show("请导入一个DXF文件!");
                return;
            }

            foreach (Control item in panel7.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox checkBox = item as CheckBox;
                    if (checkBox.Checked)
                    {
                        hasChecked = true;
                    }
                }
            }
            if (!hasChecked)
            {
                MessageBox.Show("请选择一个圆直径!");
                return;
            }

            // Joins the text of every box in every panel. The result is only used to stop early
            // when all the boxes are empty, such as while they are being cleared.
            foreach (Control item in groupBox1.Controls)
            {
                if (item is Panel)
                {
                    foreach (TextBox txtbox in item.Controls)
                    {
                        if (txtbox != null)
                        {
                            strValue += txtbox.Text;
                        }
                    }
                }
            }
            if (strValue == "") return;

            TextBox textBox = (TextBox)sender;
            // Only models whose diameter equals currentDiameter are changed, so an edit reaches
            // only the diameter that was clicked last.
            foreach (CodeModel code in listModels)
            {
                if (code.diameter != currentDiameter)
                {
                    continue;
                }
                // The panel is found again from the sender's name, because its Tag is the Dflag
                // that tells the InputDatas entries apart.
                Panel panel = FindPanelWithTextBox(textBox.Name);
                InputDatas inputData = code.inputDatas.Find(o => o.Dflag == panel.Tag.ToString());
                switch (textBox.Tag.ToString())
                {
                    // D1 is stored even when empty. D2 to D6 ignore an empty box, so clearing one
                    // of those keeps the previous value.
                    case "D1":
                        inputData.data1 = textBox.Text;
                        break;
                    case "D2":
                        if (textBox.Text != "")
                        {
                            inputData.data2 = textBox.Text;
                        }
                        break;
                    case "D3":
                        if (textBox.Text != "")
                        {
                            inputData.data3 = textBox.Text;
                        }
                        break;
                    case "D4":
                        if (textBox.Text != "")
                        {
                            inputData.data4 = textBox.Text;
                        }
                        break;
                    case "D5":
                        if (textBox.Text != "")
                        {
                            inputData.data5 = textBox.Text;
                        }
                        break;
                    case "D6":
                        if (textBox.Text != "")
                        {
                            inputData.data6 = textBox.Text;
                        }
                        break;
                }
            }
            // Rebuilds the style 1 G-code from the models after each stored change.
            GcodeNewReconfiguration();//更改输入框数据
        }

        /// <summary>
        /// Searches only one level deep: the direct panels of groupBox1 and their direct child text
        /// boxes. It returns the first panel holding a text box with that name, or null if none
        /// does.
        /// </summary>
        private Panel FindPanelWithTextBox(string txtName)
        {
            foreach (Control control in groupBox1.Controls)
            {
                Panel panel = control as Panel;
                if (panel != null)
                {
                    foreach (Control childControl in panel.Controls)
                    {
                        TextBox textBox = childControl as TextBox;
                        if (textBox != null && textBox.Name == txtName)
                        {
                            // 找到包含特定文本框的面板
                            return panel;
                        }
                    }
                }
            }
            return null;
        }

        #region 方法
        private void Form1_Load(object sender, EventArgs e)
        {
            // Shows the number of remaining trial days held in GlobalVariable.days when the form
            // loads.
            MessageBox.Show("剩余试用天数：" + GlobalVariable.days.ToString() + "天");
        }

        private void MainFrm_Resize(object sender, EventArgs e)
        {
            // Invalidating the form raises OnPaint, which redraws the drawing at the new size.
            this.Invalidate();
        }
        /// <summary>
        /// Imports a DXF file, resets all shared lists and models, redraws the view, and rebuilds
        /// the diameter checkboxes.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "DXF Files (*.dxf)|*.dxf|All Files (*.*)|*.*";
            op.Title = "Load DXF File";
            if (op.ShowDialog() == DialogResult.OK)
            {
                dxfFileName = op.FileName;
                Vector3 direction = DxfAnalysis.FindZeroPoint(dxfFileName);
                // FindZeroPoint gives (0,0) when no marker line was found; a marker on one axis
                // still has its other coordinate.
                if (direction.X == 0 && direction.Y == 0)
                {
                    MessageBox.Show("图纸中未找到原点，请检查！");
                    return;
                }
                dxfHelper.XDvalue = direction.X;
                dxfHelper.YDvalue = direction.Y;

                // Clears every list from the previous drawing before loading the new one, so old
                // circles, polylines and models don't mix with the new file.
                stuCircleArray.Clear();
                GlobalVariable.polylineList.Clear();
                GlobalVariable.dataArcStructs.Clear();
                GlobalVariable.stuPolyLineArray.Clear();
                listModels.Clear();
                secListModels.Clear();
                thirdListModels.Clear();
                gcodeGenerate.polylineModels.Clear();
                gcodeGenerate.polylineModels2.Clear();
                gcodeGenerate.specialPicsModel.Clear();
                DataBindGcode();
                dxfDocument = DxfDocument.Load(dxfFileName);
                // Resets zoom and pan to the starting view used for a fresh import, then draws it.
                // isFirst is cleared so panning waits for a new click.
                this.m_fradio = 1.1f;
                m22 = m11 = 1;
                m12 = m21 = 0;
                m13 = 35;
                m23 = 30;
                xStart = xEnd = yStart = yEnd = 0;
                DrawDxfPicture();
                isFirst = false;
                foreach (Circle circle in dxfDocument.Circles)
                {
                    DataCircleStruct dataStruct = new DataCircleStruct();
                    // The X and Y of the centre are shifted by the origin and rounded to 2
                    // decimals. Z is only rounded. The diameter is twice the rounded radius, so a
                    // radius of 5.004 rounds to 5 and gives a diameter of 10.
                    dataStruct.fXPos = Math.Round(circle.Center.X - dxfHelper.XDvalue, 2);
                    dataStruct.fYPos = Math.Round(circle.Center.Y - dxfHelper.YDvalue, 2);
                    dataStruct.fZPos = Math.Round(circle.Center.Z, 2);
                    dataStruct.fRPos = Math.Round(circle.Radius, 2);
                    dataStruct.diameter = Math.Round(circle.Radius, 2) * 2;
                    stuCircleArray.Add(dataStruct);
                }
            }
            // Runs even if the dialog was cancelled. The checkboxes are then rebuilt from the
            // circles already held.
            stuCircleArray = stuCircleArray.OrderBy(o => o.diameter).ToList();
            panel7.Controls.Clear();
            List<string> list = new List<string>();
            int j = 0;
            int jj = 0;
            // Adds one checkbox for each distinct diameter of 10 or more, in ascending order.
            // Duplicates are found by comparing the string form of the diameter.
            for (int i = 0; i < stuCircleArray.Count; i++)
            {
                DataCircleStruct dds = stuCircleArray[i];
                if (dds.diameter >= 10)
                {
                    if (!list.Contains(dds.diameter.ToString()))
                    {
                        list.Add(dds.diameter.ToString());
                        CheckBox checkBox = new CheckBox();
                        checkBox.Text = "φ" + dds.diameter.ToString() + "mm";
                        checkBox.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
                        checkBox.Size = new System.Drawing.Size(125, 20);
                        // The Tag keeps the diameter as a number. Its ToString later gives the
                        // same text that currentDiameter and CodeModel.diameter are compared with.
                        checkBox.Tag = dds.diameter;
                        // The first nine boxes (j from 0 to 8) fill the top row at x = 10 + j·125.
                        // From the tenth on they go into a second row at y = 28 with their own
                        // counter jj: the tenth box sits at x 10 and the eleventh at x 135.
                        if (j >= 9)
                        {
                            checkBox.Location = new System.Drawing.Point(10 + jj * 125, 28);
                            jj++;
                        }
                        else
                        {
                            checkBox.Location = new System.Drawing.Point(10 + j * 125, 1);
                        }
                        checkBox.Click += new System.EventHandler(this.CheckBox_Click);
                        panel7.Controls.Add(checkBox);
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// Each wheel event moves the zoom by 0.1, whatever the size of Delta. The result is
        /// clamped: a zoom of 0.1 that goes down is set back to 0.1, and anything at or above 10
        /// becomes 10.
        /// </summary>
        public void pictureBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
                this.m_fradio -= 0.1f;
            else
                this.m_fradio += 0.1f;
            if (m_fradio >= 10) m_fradio = 10f;
            if (m_fradio <= 0.1) m_fradio = 0.1f;
            if (dxfDocument == null)
                return;
            dxfHelper.PaintBack(pictureBox1, m_fradio, m11, m12, m13, m21, m22, m23);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Gives the picture box focus so it receives mouse-wheel events, and turns on panning
            // for later mouse-ups.
            isFirst = true;
            pictureBox1.Focus();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (isFirst)
            {
                xEnd = e.X;
                yEnd = e.Y;
                // Adds the drag vector to the pan offsets. Screen Y grows downward, so the Y
                // change is inverted. For example, a drag from (100,200) to (130,180) adds 30 to
                // m13 and 20 to m23.
                m13 = m13 + (xEnd - xStart);
                m23 = m23 + (yStart - yEnd);
                dxfHelper.PaintBack(pictureBox1, m_fradio, m11, m12, m13, m21, m22, m23);
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded on every press, so a later mouse-up always measures from the most recent
            // press.
            xStart = e.X;
            yStart = e.Y;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Redraws the drawing with the current zoom and pan on every paint of the form.
            dxfHelper.PaintBack(pictureBox1, m_fradio, m11, m12, m13, m21, m22, m23);
        }

        private void txtSec_D5_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only control keys, digits and '.'. A minus sign or any letter is
            // blocked.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // 仅允许一个小数点
            if ((e.KeyChar == '.') && (txtSec_D5.Text.Contains(".") || (txtSec_D5.SelectionStart == 0 && txtSec_D5.Text.Length > 0)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Style 3 TextChanged handler for the text boxes directly inside panel6. All of them share
        /// one InputDatas entry, chosen by the Tag of panel6.
        /// </summary>
        private void txtThird_TextChanged(object sender, EventArgs e)
        {
            bool hasChecked = false;
            string strValue = "";
            TextBox textBox = (TextBox)sender;
            if (stuCircleArray.Count == 0)
            {
                MessageBox.Show("请导入一个DXF文件!");
                return;
            }

            foreach (Control item in panel7.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox checkBox = item as CheckBox;
                    if (checkBox.Checked)
                    {
                        hasChecked = true;
                    }
                }
            }
            if (!hasChecked)
            {
                MessageBox.Show("请选择一个圆直径!");
                return;
            }

            foreach (Control item in panel6.Controls)
            {
                if (item is TextBox)
                {
                    strValue += item.Text;
                }
            }
            if (strValue == "") return;
            foreach (CodeModel code in thirdListModels)
            {
                // When "all" is checked, currentDiameter is set to each model's diameter in turn,
                // so every model passes the filter and gets the value. currentDiameter is left at
                // the last model's diameter, which is then passed to ThirdGcodeNewReconfiguration.
                if (chkThirdAll.Checked)
                {
                    currentDiameter = code.diameter;
                }
                if (code.diameter != currentDiameter)
                {
                    continue;
                }
                InputDatas inputData = code.inputDatas.Find(o => o.Dflag == panel6.Tag.ToString());
                switch (textBox.Tag.ToString())
                {
                    case "D1":
                        inputData.data1 = textBox.Text;
                        break;
                    case "D2":
                        if (textBox.Text != "")
                        {
                            inputData.data2 = textBox.Text;
                        }
                        break;
                    case "D3":
                        if (textBox.Text != "")
                        {
                            inputData.data3 = textBox.Text;
                        }
                        break;
                    case "D4":
                        if (textBox.Text != "")
                        {
                            inputData.data4 = textBox.Text;
                        }
                        break;
                    case "D5":
                        if (textBox.Text != "")
                        {
                            inputData.data5 = textBox.Text;
                        }
                        break;
                    case "D6":
                        if (textBox.Text != "")
                        {
                            inputData.data6 = textBox.Text;
                        }
                        break;
                    case "D7":
                        // An empty box or a lone "-" (a negative number still being typed) stores
                        // 0 instead of being parsed. Other text is parsed into pzData as a double.
                        if (textBox.Text != "" && textBox.Text != "-")
                        {
                            inputData.data7 = textBox.Text;
                            inputData.pzData = double.Parse(textBox.Text);
                        }
                        else
                        {
                            inputData.data7 = "0";
                            inputData.pzData = 0;
                        }
                        break;
                    case "D8":
                        // The repeat count is an integer; a decimal or other partial text leaves
                        // the previous count in place.
                        if (int.TryParse(textBox.Text, out int times))
                        {
                            inputData.times = times;
                        }
                        break;
                    case "D9":
                        // Idata keeps its previous value while the box is empty or holds only "-".
                        if (textBox.Text != "" && textBox.Text != "-")
                        {
                            inputData.Idata = double.Parse(textBox.Text);
                        }
                        break;
                }
            }
            ThirdGcodeNewReconfiguration(currentDiameter);//更改输入框数据
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs unchecks and re-enables every diameter box and clears both "all"
            // checkboxes, so no selection carries over from another style.
            foreach (Control control in panel7.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox checkBox = control as CheckBox;
                    checkBox.Checked = false;
                    checkBox.Enabled = true;
                }
            }
            chkSecAll.Checked = false;
            chkThirdAll.Checked = false;
            // Tabs 3, 4 and 5 rebuild the polyline, second polyline and special-picture G-code
            // with the diameter argument "0".
            if (tabControl1.SelectedIndex == 3)
            {
                gcodeGenerate.PolylineGcodeCombination("0");
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                gcodeGenerate.PolylineGcodeCombination2("0");
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                gcodeGenerate.SpecialPicGcodeCombination("0");
            }
        }

        private void CheckBox_Click(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // Disables every other checkbox that is still checked, so only the clicked diameter
            // stays editable. Boxes are matched by Text, and equal text means the same diameter.
            foreach (Control control in panel7.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox checkBoxOther = control as CheckBox;
                    if (checkBox.Text == checkBoxOther.Text)
                    {
                        continue;
                    }
                    if (checkBoxOther.Checked)
                    {
                        checkBoxOther.Enabled = !checkBoxOther.Checked;
                    }
                }
            }
            // Unchecking a box does nothing further. The models and text boxes are only touched
            // when the click leaves the box checked.
            if (checkBox.Checked)
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    // In style 1, clicking a diameter that already has a model removes that model
                    // instead of building a new one. Either way the clicked diameter becomes the
                    // current one, so later edits never reach another diameter's model.
                    currentDiameter = checkBox.Tag.ToString();
                    if (listModels.FindIndex(o => o.diameter == checkBox.Tag.ToString()) < 0)
                    {
                        CodeModel codeModel = new CodeModel();
                        codeModel.diameter = checkBox.Tag.ToString();
                        foreach (Control control in groupBox1.Controls)
                        {
                            if (control is Panel)
                            {
                                Panel panel = control as Panel;
                                if (control.Tag == null)
                                {
                                    continue;
                                }
                                GcodeCombination(panel, codeModel.diameter);//样式1-页面点击后默认执行一次
                            }
                        }
                    }
                    else
                    {
                        listModels.RemoveAt(listModels.FindIndex(o => o.diameter == checkBox.Tag.ToString()));
                    }
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    currentDiameter = checkBox.Tag.ToString();
                    SecGcodeCombination(checkBox.Tag.ToString());//样式2-页面点击后默认执行一次
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    currentDiameter = checkBox.Tag.ToString();
                    ThirdGcodeCombination(checkBox.Tag.ToString());//样式3-页面点击后默认执行一次
                }

                // After the model is built or removed, the G-code for the active tab is rebuilt
                // and that tab's text boxes are cleared. Clearing a box that held text raises its
                // TextChanged handler, which still runs while any other box in the tab holds text.
                if (tabControl1.SelectedIndex == 0)
                {
                    GcodeNewReconfiguration();
                    foreach (Control control in groupBox1.Controls)
                    {
                        if (control is Panel)
                        {
                            foreach (TextBox txtbox in control.Controls)
                            {
                                if (txtbox != null)
                                {
                                    txtbox.Text = "";
                                }
                            }
                        }
                    }

                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    SecGcodeNewReconfiguration(currentDiameter);
                    foreach (Control control in panel9.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = "";
                        }
                    }
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    ThirdGcodeNewReconfiguration(currentDiameter);
                    foreach (Control control in panel6.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = "";
                        }
                    }
                }
                else if (tabControl1.SelectedIndex == 3)
                {
                    // Tab 3 only rebuilds the polyline G-code from its existing models for
                    // currentDiameter. No new models are built here.
                    gcodeGenerate.PolylineGcodeNewReconfiguration(currentDiameter);
                    foreach (Control control in panel8.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="checkRes"></param>
        private void CheckAll(bool checkRes)
        {
            // Runs the style 2 or style 3 combination for every diameter checkbox, checked or not,
            // and clears that tab's text boxes after each one. On any other tab it changes
            // nothing.
            foreach (Control control in panel7.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox checkBox = control as CheckBox;
                    if (tabControl1.SelectedIndex == 1)
                    {
                        SecGcodeCombination(checkBox.Tag.ToString());
                        foreach (Control txt in panel9.Controls)
                        {
                            if (txt is TextBox)
                            {
                                txt.Text = "";
                            }
                        }
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        ThirdGcodeCombination(checkBox.Tag.ToString());
                        foreach (Control txt in panel6.Controls)
                        {
                            if (txt is TextBox)
                            {
                                txt.Text = "";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Polyline TextChanged handler for the boxes in panel8. Unlike the circle handlers, it
        /// writes into every polyline model without filtering by diameter, using the InputDatas
        /// entry named by the Tag of panel8.
        /// </summary>
        private void txt_DDD_TextChanged(object sender, EventArgs e)
        {
            string strValue = "";
            TextBox textBox = (TextBox)sender;
            if (GlobalVariable.polylineList.Count == 0)
            {
                MessageBox.Show("请导入一个DXF文件!");
                return;
            }
            foreach (Control item in panel8.Controls)
            {
                if (item is TextBox)
                {
                    strValue += item.Text;
                }
            }
            if (strValue == "") return;
            foreach (CodeModel code in gcodeGenerate.polylineModels)
            {
                InputDatas inputData = code.inputDatas.Find(o => o.Dflag == panel8.Tag.ToString());
                switch (textBox.Tag.ToString())
                {
                    case "D1":
                        inputData.data1 = textBox.Text;
                        break;
                    case "D2":
                        if (textBox.Text != "")
                        {
                            inputData.data2 = textBox.Text;
                        }
                        break;
                    case "D3":
                        if (textBox.Text != "")
                        {
                            inputData.data3 = textBox.Text;
                        }
                        break;
                    case "D4":
                        if (textBox.Text != "")
                        {
                            inputData.data4 = textBox.Text;
                        }
                        break;
                    case "D5":
                        // D5 is parsed straight into Zdata as a double. An empty box or a lone "-"
                        // keeps the previous value.
                        if (textBox.Text != "" && textBox.Text != "-")
                        {
                            inputData.Zdata = double.Parse(textBox.Text);
                        }
                        break;
                    case "D6":
                        if (textBox.Text != "")
                        {
                            inputData.data6 = textBox.Text;
                        }
                        break;
                    case "D7":
                        if (textBox.Text != "" && textBox.Text != "-")
                        {
                            inputData.data7 = textBox.Text;
                            inputData.pzData = double.Parse(textBox.Text);
                        }
                        else
                        {
                            inputData.data7 = "0";
                            inputData.pzData = 0;
                        }
                        break;
                    case "D8":
                        // An integer repeat count. A decimal or partial text leaves the previous
                        // count in place.
                        if (int.TryParse(textBox.Text, out int times))
                        {
                            inputData.times = times;
                        }
                        break;
                    case "D9":
                        if (textBox.Text != "" && textBox.Text != "-")
                        {
                            inputData.Idata = double.Parse(textBox.Text);
                        }
                        break;
                }
            }
            // The rebuilt polyline G-code is stored in GlobalVariable.PolylineGcode before
            // DataBindGcode runs.
            GlobalVariable.PolylineGcode = gcodeGenerate.PolylineGcodeNewReconfiguration(currentDiameter);
            DataBindGcode();
        }

        #endregion
    }
}
