using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace G_codeTool
{
    public partial class MainFrm : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Each row's six boxes carry the Tags "D1" to "D6" in left-to-right order and share
        /// txtData_TextChanged with the other four rows. Since every row uses the same handler, the
        /// Tag is the only thing that tells the fields of a row apart. A box added to any row needs
        /// the next free Tag and the same handler.
        /// </summary>
        private System.Windows.Forms.TextBox txtD1_d1;
        private System.Windows.Forms.TextBox txtD1_d2;
        private System.Windows.Forms.TextBox txtD1_d3;
        private System.Windows.Forms.TextBox txtD1_d4;
        private System.Windows.Forms.TextBox txtD1_d5;
        private System.Windows.Forms.TextBox txtD1_d6;
        /// <summary>
        /// panel1 to panel5 carry the Tags "1" to "5", one per operation row, top to bottom beside
        /// label7, label8, label9, label10 and label11. The text boxes inside share Tags across
        /// rows, so the parent panel's Tag is what separates them.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtD2_d6;
        private System.Windows.Forms.TextBox txtD2_d3;
        private System.Windows.Forms.TextBox txtD2_d1;
        private System.Windows.Forms.TextBox txtD2_d4;
        private System.Windows.Forms.TextBox txtD2_d2;
        private System.Windows.Forms.TextBox txtD2_d5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtJ3_d6;
        private System.Windows.Forms.TextBox txtJ3_d3;
        private System.Windows.Forms.TextBox txtJ3_d1;
        private System.Windows.Forms.TextBox txtJ3_d4;
        private System.Windows.Forms.TextBox txtJ3_d2;
        private System.Windows.Forms.TextBox txtJ3_d5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtC4_d6;
        private System.Windows.Forms.TextBox txtC4_d3;
        private System.Windows.Forms.TextBox txtC4_d1;
        private System.Windows.Forms.TextBox txtC4_d4;
        private System.Windows.Forms.TextBox txtC4_d2;
        private System.Windows.Forms.TextBox txtC4_d5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtG5_d6;
        private System.Windows.Forms.TextBox txtG5_d3;
        private System.Windows.Forms.TextBox txtG5_d1;
        private System.Windows.Forms.TextBox txtG5_d4;
        private System.Windows.Forms.TextBox txtG5_d2;
        private System.Windows.Forms.TextBox txtG5_d5;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSaveTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// On this page the Tags do not follow screen position: txtSec_I5 is "D7", txtSec_Times is
        /// "D8" and txtSec_Idata is "D9". Swapping a Tag swaps the value it feeds. txtSec_I5 and
        /// txtSec_D5 also have KeyPress handlers of their own.
        /// </summary>
        private System.Windows.Forms.TextBox txtSec_Idata;
        private System.Windows.Forms.TextBox txtSec_Times;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtSec_I5;
        private System.Windows.Forms.TextBox txtSec_D6;
        private System.Windows.Forms.TextBox txtSec_D3;
        private System.Windows.Forms.TextBox txtSec_D1;
        private System.Windows.Forms.TextBox txtSec_D4;
        private System.Windows.Forms.TextBox txtSec_D2;
        private System.Windows.Forms.TextBox txtSec_D5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtThird_Times;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Here the extra fields are tagged Pzdata "D7", Times "D8" and Idata "D9". This matches
        /// the page above in meaning but not in on-screen position.
        /// </summary>
        private System.Windows.Forms.TextBox txtThird_Pzdata;
        private System.Windows.Forms.TextBox txtThird_Idata;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtThird_D6;
        private System.Windows.Forms.TextBox txtThird_D3;
        private System.Windows.Forms.TextBox txtThird_D1;
        private System.Windows.Forms.TextBox txtThird_D4;
        private System.Windows.Forms.TextBox txtThird_D2;
        private System.Windows.Forms.TextBox txtThird_D5;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// The letter in each txt_DD name differs from its Tag: DDD is "D1", DDS "D2", DDH "D3",
        /// DDK "D4", DDZ "D5", DDF "D6", Pz "D7", Times "D8" and I "D9". The same mapping repeats
        /// for the txt_DD…2 and txt_Ts boxes.
        /// </summary>
        private System.Windows.Forms.TextBox txt_DDTimes;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txt_DDPz;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txt_DDI;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txt_DDF;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txt_DDH;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txt_DDD;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txt_DDK;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txt_DDS;
        private System.Windows.Forms.TextBox txt_DDZ;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox txt_DDTimes2;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txt_DDI2;
        private System.Windows.Forms.TextBox txt_DDPz2;
        private System.Windows.Forms.TextBox txt_DDF2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txt_DDH2;
        private System.Windows.Forms.TextBox txt_DDD2;
        private System.Windows.Forms.TextBox txt_DDK2;
        private System.Windows.Forms.TextBox txt_DDS2;
        private System.Windows.Forms.TextBox txt_DDZ2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txt_TsTimes;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txt_TsPz;
        private System.Windows.Forms.TextBox txt_TsI;
        private System.Windows.Forms.TextBox txt_TsF;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txt_TsH;
        private System.Windows.Forms.TextBox txt_TsD;
        private System.Windows.Forms.TextBox txt_TsK;
        private System.Windows.Forms.TextBox txt_TsS;
        private System.Windows.Forms.TextBox txt_TsZ;
        private Label label28;
        private Panel panel7;
        private GroupBox groupBox2;
        private PictureBox pictureBox1;
        private CheckBox chkSecAll;
        private CheckBox chkThirdAll;
        private Button btnDownMove;
        private Button btnUpMove;
        private Button btnExportToCSV;
        /// <summary>
        /// Columns are added in the order Column1, Column2, Column12, Column3 … Column11. The
        /// diameter column therefore sits at index 2 and every later column is one place past its
        /// number. Any code that reads or writes cells by index follows that order, not the field
        /// names.
        /// </summary>
        private DataGridView dgv;
        private Button button1;
        /// <summary>
        /// The column headers line up with the fields of a row, so a header changed here must match
        /// the value written into that cell.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;

        /// <summary>
        /// Builds every control and wires its events. Layout is suspended on each container before
        /// its properties are set and resumed only at the end, so any new control should be created
        /// and configured between those two points. The form sets KeyPreview, so MainFrm_KeyDown
        /// and MainFrm_KeyPress see keys before the focused text box does.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            txtD1_d1 = new TextBox();
            txtD1_d2 = new TextBox();
            txtD1_d3 = new TextBox();
            txtD1_d4 = new TextBox();
            txtD1_d5 = new TextBox();
            txtD1_d6 = new TextBox();
            panel1 = new Panel();
            label7 = new Label();
            label8 = new Label();
            panel2 = new Panel();
            txtD2_d6 = new TextBox();
            txtD2_d3 = new TextBox();
            txtD2_d1 = new TextBox();
            txtD2_d4 = new TextBox();
            txtD2_d2 = new TextBox();
            txtD2_d5 = new TextBox();
            label9 = new Label();
            panel3 = new Panel();
            txtJ3_d6 = new TextBox();
            txtJ3_d3 = new TextBox();
            txtJ3_d1 = new TextBox();
            txtJ3_d4 = new TextBox();
            txtJ3_d2 = new TextBox();
            txtJ3_d5 = new TextBox();
            label10 = new Label();
            panel4 = new Panel();
            txtC4_d6 = new TextBox();
            txtC4_d3 = new TextBox();
            txtC4_d1 = new TextBox();
            txtC4_d4 = new TextBox();
            txtC4_d2 = new TextBox();
            txtC4_d5 = new TextBox();
            label11 = new Label();
            panel5 = new Panel();
            txtG5_d6 = new TextBox();
            txtG5_d3 = new TextBox();
            txtG5_d1 = new TextBox();
            txtG5_d4 = new TextBox();
            txtG5_d2 = new TextBox();
            txtG5_d5 = new TextBox();
            btnImport = new Button();
            btnSaveTxt = new Button();
            groupBox1 = new GroupBox();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            chkSecAll = new CheckBox();
            groupBox3 = new GroupBox();
            label21 = new Label();
            label12 = new Label();
            label13 = new Label();
            label15 = new Label();
            label16 = new Label();
            label18 = new Label();
            label19 = new Label();
            panel9 = new Panel();
            label30 = new Label();
            label14 = new Label();
            txtSec_Idata = new TextBox();
            txtSec_Times = new TextBox();
            label29 = new Label();
            txtSec_I5 = new TextBox();
            txtSec_D6 = new TextBox();
            txtSec_D3 = new TextBox();
            txtSec_D1 = new TextBox();
            txtSec_D4 = new TextBox();
            txtSec_D2 = new TextBox();
            txtSec_D5 = new TextBox();
            tabPage3 = new TabPage();
            chkThirdAll = new CheckBox();
            groupBox5 = new GroupBox();
            label20 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            panel6 = new Panel();
            label17 = new Label();
            txtThird_Times = new TextBox();
            label32 = new Label();
            txtThird_Pzdata = new TextBox();
            txtThird_Idata = new TextBox();
            label31 = new Label();
            txtThird_D6 = new TextBox();
            txtThird_D3 = new TextBox();
            txtThird_D1 = new TextBox();
            txtThird_D4 = new TextBox();
            txtThird_D2 = new TextBox();
            txtThird_D5 = new TextBox();
            tabPage4 = new TabPage();
            label48 = new Label();
            panel8 = new Panel();
            label39 = new Label();
            txt_DDTimes = new TextBox();
            label40 = new Label();
            label41 = new Label();
            txt_DDPz = new TextBox();
            label42 = new Label();
            txt_DDI = new TextBox();
            label43 = new Label();
            txt_DDF = new TextBox();
            label44 = new Label();
            txt_DDH = new TextBox();
            label45 = new Label();
            txt_DDD = new TextBox();
            label46 = new Label();
            txt_DDK = new TextBox();
            label47 = new Label();
            txt_DDS = new TextBox();
            txt_DDZ = new TextBox();
            tabPage5 = new TabPage();
            groupBox6 = new GroupBox();
            label49 = new Label();
            label51 = new Label();
            label52 = new Label();
            label54 = new Label();
            label55 = new Label();
            label56 = new Label();
            label57 = new Label();
            label58 = new Label();
            panel10 = new Panel();
            txt_DDTimes2 = new TextBox();
            label50 = new Label();
            txt_DDI2 = new TextBox();
            txt_DDPz2 = new TextBox();
            txt_DDF2 = new TextBox();
            label53 = new Label();
            txt_DDH2 = new TextBox();
            txt_DDD2 = new TextBox();
            txt_DDK2 = new TextBox();
            txt_DDS2 = new TextBox();
            txt_DDZ2 = new TextBox();
            tabPage6 = new TabPage();
            groupBox7 = new GroupBox();
            label59 = new Label();
            label61 = new Label();
            label62 = new Label();
            label64 = new Label();
            label65 = new Label();
            label66 = new Label();
            label67 = new Label();
            label68 = new Label();
            panel11 = new Panel();
            txt_TsTimes = new TextBox();
            label60 = new Label();
            txt_TsPz = new TextBox();
            txt_TsI = new TextBox();
            txt_TsF = new TextBox();
            label63 = new Label();
            txt_TsH = new TextBox();
            txt_TsD = new TextBox();
            txt_TsK = new TextBox();
            txt_TsS = new TextBox();
            txt_TsZ = new TextBox();
            label28 = new Label();
            panel7 = new Panel();
            groupBox2 = new GroupBox();
            pictureBox1 = new PictureBox();
            btnDownMove = new Button();
            btnUpMove = new Button();
            btnExportToCSV = new Button();
            dgv = new DataGridView();
            button1 = new Button();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox3.SuspendLayout();
            panel9.SuspendLayout();
            tabPage3.SuspendLayout();
            groupBox5.SuspendLayout();
            panel6.SuspendLayout();
            tabPage4.SuspendLayout();
            panel8.SuspendLayout();
            tabPage5.SuspendLayout();
            groupBox6.SuspendLayout();
            panel10.SuspendLayout();
            tabPage6.SuspendLayout();
            groupBox7.SuspendLayout();
            panel11.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label1.Location = new Point(57, 15);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(42, 22);
            label1.TabIndex = 2;
            label1.Text = "刀号";
            label1.Click += label1_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label2.Location = new Point(133, 15);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(42, 22);
            label2.TabIndex = 3;
            label2.Text = "主轴";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label3.Location = new Point(214, 15);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new Size(42, 22);
            label3.TabIndex = 4;
            label3.Text = "刀长";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label4.Location = new Point(292, 15);
            label4.Margin = new Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new Size(42, 22);
            label4.TabIndex = 5;
            label4.Text = "深度";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label5.Location = new Point(372, 15);
            label5.Margin = new Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new Size(42, 22);
            label5.TabIndex = 6;
            label5.Text = "退销";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label6.Location = new Point(447, 15);
            label6.Margin = new Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new Size(42, 22);
            label6.TabIndex = 7;
            label6.Text = "进给";
            // 
            // txtD1_d1
            // 
            txtD1_d1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD1_d1.Location = new Point(5, 5);
            txtD1_d1.Margin = new Padding(2);
            txtD1_d1.Name = "txtD1_d1";
            txtD1_d1.Size = new Size(55, 26);
            txtD1_d1.TabIndex = 8;
            txtD1_d1.Tag = "D1";
            txtD1_d1.TextChanged += txtData_TextChanged;
            // 
            // txtD1_d2
            // 
            txtD1_d2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD1_d2.Location = new Point(78, 5);
            txtD1_d2.Margin = new Padding(2);
            txtD1_d2.Name = "txtD1_d2";
            txtD1_d2.Size = new Size(53, 26);
            txtD1_d2.TabIndex = 9;
            txtD1_d2.Tag = "D2";
            txtD1_d2.TextChanged += txtData_TextChanged;
            // 
            // txtD1_d3
            // 
            txtD1_d3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD1_d3.Location = new Point(157, 5);
            txtD1_d3.Margin = new Padding(2);
            txtD1_d3.Name = "txtD1_d3";
            txtD1_d3.Size = new Size(53, 26);
            txtD1_d3.TabIndex = 10;
            txtD1_d3.Tag = "D3";
            txtD1_d3.TextChanged += txtData_TextChanged;
            // 
            // txtD1_d4
            // 
            txtD1_d4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD1_d4.Location = new Point(233, 5);
            txtD1_d4.Margin = new Padding(2);
            txtD1_d4.Name = "txtD1_d4";
            txtD1_d4.Size = new Size(53, 26);
            txtD1_d4.TabIndex = 11;
            txtD1_d4.Tag = "D4";
            txtD1_d4.TextChanged += txtData_TextChanged;
            // 
            // txtD1_d5
            // 
            txtD1_d5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD1_d5.Location = new Point(311, 5);
            txtD1_d5.Margin = new Padding(2);
            txtD1_d5.Name = "txtD1_d5";
            txtD1_d5.Size = new Size(53, 26);
            txtD1_d5.TabIndex = 12;
            txtD1_d5.Tag = "D5";
            txtD1_d5.TextChanged += txtData_TextChanged;
            // 
            // txtD1_d6
            // 
            txtD1_d6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD1_d6.Location = new Point(393, 5);
            txtD1_d6.Margin = new Padding(2);
            txtD1_d6.Name = "txtD1_d6";
            txtD1_d6.Size = new Size(53, 26);
            txtD1_d6.TabIndex = 13;
            txtD1_d6.Tag = "D6";
            txtD1_d6.TextChanged += txtData_TextChanged;
            // 
            // panel1
            // 
            panel1.Controls.Add(txtD1_d6);
            panel1.Controls.Add(txtD1_d3);
            panel1.Controls.Add(txtD1_d1);
            panel1.Controls.Add(txtD1_d4);
            panel1.Controls.Add(txtD1_d2);
            panel1.Controls.Add(txtD1_d5);
            panel1.Location = new Point(53, 40);
            panel1.Margin = new Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new Size(452, 34);
            panel1.TabIndex = 14;
            panel1.Tag = "1";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("新宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label7.Location = new Point(3, 42);
            label7.Margin = new Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new Size(54, 21);
            label7.TabIndex = 3;
            label7.Text = "点孔";
            label7.Click += label7_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("新宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label8.Location = new Point(3, 79);
            label8.Margin = new Padding(2, 0, 2, 0);
            label8.Name = "label8";
            label8.Size = new Size(49, 20);
            label8.TabIndex = 15;
            label8.Text = "打孔";
            // 
            // panel2
            // 
            panel2.Controls.Add(txtD2_d6);
            panel2.Controls.Add(txtD2_d3);
            panel2.Controls.Add(txtD2_d1);
            panel2.Controls.Add(txtD2_d4);
            panel2.Controls.Add(txtD2_d2);
            panel2.Controls.Add(txtD2_d5);
            panel2.Location = new Point(53, 77);
            panel2.Margin = new Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new Size(451, 37);
            panel2.TabIndex = 16;
            panel2.Tag = "2";
            // 
            // txtD2_d6
            // 
            txtD2_d6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD2_d6.Location = new Point(393, 7);
            txtD2_d6.Margin = new Padding(2);
            txtD2_d6.Name = "txtD2_d6";
            txtD2_d6.Size = new Size(53, 26);
            txtD2_d6.TabIndex = 13;
            txtD2_d6.Tag = "D6";
            txtD2_d6.TextChanged += txtData_TextChanged;
            // 
            // txtD2_d3
            // 
            txtD2_d3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD2_d3.Location = new Point(157, 7);
            txtD2_d3.Margin = new Padding(2);
            txtD2_d3.Name = "txtD2_d3";
            txtD2_d3.Size = new Size(53, 26);
            txtD2_d3.TabIndex = 10;
            txtD2_d3.Tag = "D3";
            txtD2_d3.TextChanged += txtData_TextChanged;
            // 
            // txtD2_d1
            // 
            txtD2_d1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD2_d1.Location = new Point(5, 7);
            txtD2_d1.Margin = new Padding(2);
            txtD2_d1.Name = "txtD2_d1";
            txtD2_d1.Size = new Size(53, 26);
            txtD2_d1.TabIndex = 8;
            txtD2_d1.Tag = "D1";
            txtD2_d1.TextChanged += txtData_TextChanged;
            // 
            // txtD2_d4
            // 
            txtD2_d4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD2_d4.Location = new Point(233, 7);
            txtD2_d4.Margin = new Padding(2);
            txtD2_d4.Name = "txtD2_d4";
            txtD2_d4.Size = new Size(53, 26);
            txtD2_d4.TabIndex = 11;
            txtD2_d4.Tag = "D4";
            txtD2_d4.TextChanged += txtData_TextChanged;
            // 
            // txtD2_d2
            // 
            txtD2_d2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD2_d2.Location = new Point(78, 7);
            txtD2_d2.Margin = new Padding(2);
            txtD2_d2.Name = "txtD2_d2";
            txtD2_d2.Size = new Size(53, 26);
            txtD2_d2.TabIndex = 9;
            txtD2_d2.Tag = "D2";
            txtD2_d2.TextChanged += txtData_TextChanged;
            // 
            // txtD2_d5
            // 
            txtD2_d5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtD2_d5.Location = new Point(311, 7);
            txtD2_d5.Margin = new Padding(2);
            txtD2_d5.Name = "txtD2_d5";
            txtD2_d5.Size = new Size(53, 26);
            txtD2_d5.TabIndex = 12;
            txtD2_d5.Tag = "D5";
            txtD2_d5.TextChanged += txtData_TextChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("新宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label9.Location = new Point(3, 119);
            label9.Margin = new Padding(2, 0, 2, 0);
            label9.Name = "label9";
            label9.Size = new Size(54, 21);
            label9.TabIndex = 17;
            label9.Text = "沉孔";
            // 
            // panel3
            // 
            panel3.Controls.Add(txtJ3_d6);
            panel3.Controls.Add(txtJ3_d3);
            panel3.Controls.Add(txtJ3_d1);
            panel3.Controls.Add(txtJ3_d4);
            panel3.Controls.Add(txtJ3_d2);
            panel3.Controls.Add(txtJ3_d5);
            panel3.Location = new Point(53, 117);
            panel3.Margin = new Padding(2);
            panel3.Name = "panel3";
            panel3.Size = new Size(453, 34);
            panel3.TabIndex = 18;
            panel3.Tag = "3";
            // 
            // txtJ3_d6
            // 
            txtJ3_d6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtJ3_d6.Location = new Point(393, 5);
            txtJ3_d6.Margin = new Padding(2);
            txtJ3_d6.Name = "txtJ3_d6";
            txtJ3_d6.Size = new Size(53, 26);
            txtJ3_d6.TabIndex = 13;
            txtJ3_d6.Tag = "D6";
            txtJ3_d6.TextChanged += txtData_TextChanged;
            // 
            // txtJ3_d3
            // 
            txtJ3_d3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtJ3_d3.Location = new Point(157, 5);
            txtJ3_d3.Margin = new Padding(2);
            txtJ3_d3.Name = "txtJ3_d3";
            txtJ3_d3.Size = new Size(53, 26);
            txtJ3_d3.TabIndex = 10;
            txtJ3_d3.Tag = "D3";
            txtJ3_d3.TextChanged += txtData_TextChanged;
            // 
            // txtJ3_d1
            // 
            txtJ3_d1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtJ3_d1.Location = new Point(5, 5);
            txtJ3_d1.Margin = new Padding(2);
            txtJ3_d1.Name = "txtJ3_d1";
            txtJ3_d1.Size = new Size(53, 26);
            txtJ3_d1.TabIndex = 8;
            txtJ3_d1.Tag = "D1";
            txtJ3_d1.TextChanged += txtData_TextChanged;
            // 
            // txtJ3_d4
            // 
            txtJ3_d4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtJ3_d4.Location = new Point(233, 5);
            txtJ3_d4.Margin = new Padding(2);
            txtJ3_d4.Name = "txtJ3_d4";
            txtJ3_d4.Size = new Size(53, 26);
            txtJ3_d4.TabIndex = 11;
            txtJ3_d4.Tag = "D4";
            txtJ3_d4.TextChanged += txtData_TextChanged;
            // 
            // txtJ3_d2
            // 
            txtJ3_d2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtJ3_d2.Location = new Point(78, 5);
            txtJ3_d2.Margin = new Padding(2);
            txtJ3_d2.Name = "txtJ3_d2";
            txtJ3_d2.Size = new Size(53, 26);
            txtJ3_d2.TabIndex = 9;
            txtJ3_d2.Tag = "D2";
            txtJ3_d2.TextChanged += txtData_TextChanged;
            // 
            // txtJ3_d5
            // 
            txtJ3_d5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtJ3_d5.Location = new Point(311, 5);
            txtJ3_d5.Margin = new Padding(2);
            txtJ3_d5.Name = "txtJ3_d5";
            txtJ3_d5.Size = new Size(53, 26);
            txtJ3_d5.TabIndex = 12;
            txtJ3_d5.Tag = "D5";
            txtJ3_d5.TextChanged += txtData_TextChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("新宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label10.Location = new Point(3, 161);
            label10.Margin = new Padding(2, 0, 2, 0);
            label10.Name = "label10";
            label10.Size = new Size(49, 20);
            label10.TabIndex = 19;
            label10.Text = "倒角";
            // 
            // panel4
            // 
            panel4.Controls.Add(txtC4_d6);
            panel4.Controls.Add(txtC4_d3);
            panel4.Controls.Add(txtC4_d1);
            panel4.Controls.Add(txtC4_d4);
            panel4.Controls.Add(txtC4_d2);
            panel4.Controls.Add(txtC4_d5);
            panel4.Location = new Point(53, 157);
            panel4.Margin = new Padding(2);
            panel4.Name = "panel4";
            panel4.Size = new Size(452, 34);
            panel4.TabIndex = 20;
            panel4.Tag = "4";
            // 
            // txtC4_d6
            // 
            txtC4_d6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtC4_d6.Location = new Point(393, 5);
            txtC4_d6.Margin = new Padding(2);
            txtC4_d6.Name = "txtC4_d6";
            txtC4_d6.Size = new Size(53, 26);
            txtC4_d6.TabIndex = 13;
            txtC4_d6.Tag = "D6";
            txtC4_d6.TextChanged += txtData_TextChanged;
            // 
            // txtC4_d3
            // 
            txtC4_d3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtC4_d3.Location = new Point(157, 5);
            txtC4_d3.Margin = new Padding(2);
            txtC4_d3.Name = "txtC4_d3";
            txtC4_d3.Size = new Size(53, 26);
            txtC4_d3.TabIndex = 10;
            txtC4_d3.Tag = "D3";
            txtC4_d3.TextChanged += txtData_TextChanged;
            // 
            // txtC4_d1
            // 
            txtC4_d1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtC4_d1.Location = new Point(5, 5);
            txtC4_d1.Margin = new Padding(2);
            txtC4_d1.Name = "txtC4_d1";
            txtC4_d1.Size = new Size(53, 26);
            txtC4_d1.TabIndex = 8;
            txtC4_d1.Tag = "D1";
            txtC4_d1.TextChanged += txtData_TextChanged;
            // 
            // txtC4_d4
            // 
            txtC4_d4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtC4_d4.Location = new Point(233, 5);
            txtC4_d4.Margin = new Padding(2);
            txtC4_d4.Name = "txtC4_d4";
            txtC4_d4.Size = new Size(53, 26);
            txtC4_d4.TabIndex = 11;
            txtC4_d4.Tag = "D4";
            txtC4_d4.TextChanged += txtData_TextChanged;
            // 
            // txtC4_d2
            // 
            txtC4_d2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtC4_d2.Location = new Point(78, 5);
            txtC4_d2.Margin = new Padding(2);
            txtC4_d2.Name = "txtC4_d2";
            txtC4_d2.Size = new Size(53, 26);
            txtC4_d2.TabIndex = 9;
            txtC4_d2.Tag = "D2";
            txtC4_d2.TextChanged += txtData_TextChanged;
            // 
            // txtC4_d5
            // 
            txtC4_d5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtC4_d5.Location = new Point(311, 5);
            txtC4_d5.Margin = new Padding(2);
            txtC4_d5.Name = "txtC4_d5";
            txtC4_d5.Size = new Size(53, 26);
            txtC4_d5.TabIndex = 12;
            txtC4_d5.Tag = "D5";
            txtC4_d5.TextChanged += txtData_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("新宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label11.Location = new Point(3, 200);
            label11.Margin = new Padding(2, 0, 2, 0);
            label11.Name = "label11";
            label11.Size = new Size(43, 21);
            label11.TabIndex = 21;
            label11.Text = "攻5";
            // 
            // panel5
            // 
            panel5.Controls.Add(txtG5_d6);
            panel5.Controls.Add(txtG5_d3);
            panel5.Controls.Add(txtG5_d1);
            panel5.Controls.Add(txtG5_d4);
            panel5.Controls.Add(txtG5_d2);
            panel5.Controls.Add(txtG5_d5);
            panel5.Location = new Point(53, 194);
            panel5.Margin = new Padding(2);
            panel5.Name = "panel5";
            panel5.Size = new Size(451, 33);
            panel5.TabIndex = 22;
            panel5.Tag = "5";
            // 
            // txtG5_d6
            // 
            txtG5_d6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtG5_d6.Location = new Point(393, 5);
            txtG5_d6.Margin = new Padding(2);
            txtG5_d6.Name = "txtG5_d6";
            txtG5_d6.Size = new Size(53, 26);
            txtG5_d6.TabIndex = 13;
            txtG5_d6.Tag = "D6";
            txtG5_d6.TextChanged += txtData_TextChanged;
            // 
            // txtG5_d3
            // 
            txtG5_d3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtG5_d3.Location = new Point(157, 5);
            txtG5_d3.Margin = new Padding(2);
            txtG5_d3.Name = "txtG5_d3";
            txtG5_d3.Size = new Size(53, 26);
            txtG5_d3.TabIndex = 10;
            txtG5_d3.Tag = "D3";
            txtG5_d3.TextChanged += txtData_TextChanged;
            // 
            // txtG5_d1
            // 
            txtG5_d1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtG5_d1.Location = new Point(5, 5);
            txtG5_d1.Margin = new Padding(2);
            txtG5_d1.Name = "txtG5_d1";
            txtG5_d1.Size = new Size(53, 26);
            txtG5_d1.TabIndex = 8;
            txtG5_d1.Tag = "D1";
            txtG5_d1.TextChanged += txtData_TextChanged;
            // 
            // txtG5_d4
            // 
            txtG5_d4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtG5_d4.Location = new Point(233, 5);
            txtG5_d4.Margin = new Padding(2);
            txtG5_d4.Name = "txtG5_d4";
            txtG5_d4.Size = new Size(53, 26);
            txtG5_d4.TabIndex = 11;
            txtG5_d4.Tag = "D4";
            txtG5_d4.TextChanged += txtData_TextChanged;
            // 
            // txtG5_d2
            // 
            txtG5_d2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtG5_d2.Location = new Point(78, 5);
            txtG5_d2.Margin = new Padding(2);
            txtG5_d2.Name = "txtG5_d2";
            txtG5_d2.Size = new Size(56, 26);
            txtG5_d2.TabIndex = 9;
            txtG5_d2.Tag = "D2";
            txtG5_d2.TextChanged += txtData_TextChanged;
            // 
            // txtG5_d5
            // 
            txtG5_d5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtG5_d5.Location = new Point(311, 5);
            txtG5_d5.Margin = new Padding(2);
            txtG5_d5.Name = "txtG5_d5";
            txtG5_d5.Size = new Size(53, 26);
            txtG5_d5.TabIndex = 12;
            txtG5_d5.Tag = "D5";
            txtG5_d5.TextChanged += txtData_TextChanged;
            // 
            // btnImport
            // 
            btnImport.BackColor = Color.Lime;
            btnImport.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnImport.Location = new Point(7, 5);
            btnImport.Margin = new Padding(2);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(146, 36);
            btnImport.TabIndex = 23;
            btnImport.Text = "导入DXF文件";
            btnImport.UseVisualStyleBackColor = false;
            btnImport.Click += btnImport_Click;
            // 
            // btnSaveTxt
            // 
            btnSaveTxt.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnSaveTxt.Location = new Point(606, 73);
            btnSaveTxt.Margin = new Padding(2);
            btnSaveTxt.Name = "btnSaveTxt";
            btnSaveTxt.Size = new Size(54, 56);
            btnSaveTxt.TabIndex = 24;
            btnSaveTxt.Text = "保存G代码";
            btnSaveTxt.UseVisualStyleBackColor = true;
            btnSaveTxt.Click += btnSaveTxt_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(panel5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(panel4);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(panel3);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(panel1);
            groupBox1.Controls.Add(panel2);
            groupBox1.Location = new Point(5, 1);
            groupBox1.Margin = new Padding(2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(2);
            groupBox1.Size = new Size(550, 233);
            groupBox1.TabIndex = 25;
            groupBox1.TabStop = false;
            groupBox1.Text = "输入";
            groupBox1.Enter += groupBox1_Enter;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabControl1.Location = new Point(3, 53);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(601, 264);
            tabControl1.TabIndex = 28;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Location = new Point(4, 26);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(593, 234);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "打孔攻丝";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(chkSecAll);
            tabPage2.Controls.Add(groupBox3);
            tabPage2.Location = new Point(4, 26);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(593, 234);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "镂空铣圆";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkSecAll
            // 
            chkSecAll.AutoSize = true;
            chkSecAll.Location = new Point(532, 27);
            chkSecAll.Margin = new Padding(2);
            chkSecAll.Name = "chkSecAll";
            chkSecAll.Size = new Size(58, 20);
            chkSecAll.TabIndex = 15;
            chkSecAll.Text = "全选";
            chkSecAll.UseVisualStyleBackColor = true;
            chkSecAll.CheckedChanged += chkSecAll_CheckedChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label21);
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(label18);
            groupBox3.Controls.Add(label19);
            groupBox3.Controls.Add(panel9);
            groupBox3.Location = new Point(6, 7);
            groupBox3.Margin = new Padding(2);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(2);
            groupBox3.Size = new Size(513, 231);
            groupBox3.TabIndex = 28;
            groupBox3.TabStop = false;
            groupBox3.Text = "输入";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label21.Location = new Point(-1, 99);
            label21.Margin = new Padding(2, 0, 2, 0);
            label21.Name = "label21";
            label21.Size = new Size(52, 27);
            label21.TabIndex = 3;
            label21.Text = "切割";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label12.Location = new Point(141, 21);
            label12.Margin = new Padding(2, 0, 2, 0);
            label12.Name = "label12";
            label12.Size = new Size(52, 22);
            label12.TabIndex = 3;
            label12.Text = "数据2";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label13.Location = new Point(62, 21);
            label13.Margin = new Padding(2, 0, 2, 0);
            label13.Name = "label13";
            label13.Size = new Size(52, 22);
            label13.TabIndex = 2;
            label13.Text = "数据1";
            label13.Click += label13_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label15.Location = new Point(212, 21);
            label15.Margin = new Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new Size(52, 22);
            label15.TabIndex = 4;
            label15.Text = "数据3";
            label15.Click += label15_Click;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label16.Location = new Point(283, 21);
            label16.Margin = new Padding(2, 0, 2, 0);
            label16.Name = "label16";
            label16.Size = new Size(53, 22);
            label16.TabIndex = 5;
            label16.Text = "K数据";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label18.Location = new Point(359, 21);
            label18.Margin = new Padding(2, 0, 2, 0);
            label18.Name = "label18";
            label18.Size = new Size(52, 22);
            label18.TabIndex = 6;
            label18.Text = "Z数据";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label19.Location = new Point(434, 21);
            label19.Margin = new Padding(2, 0, 2, 0);
            label19.Name = "label19";
            label19.Size = new Size(51, 22);
            label19.TabIndex = 7;
            label19.Text = "F数据";
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(label30);
            panel9.Controls.Add(label14);
            panel9.Controls.Add(txtSec_Idata);
            panel9.Controls.Add(txtSec_Times);
            panel9.Controls.Add(label29);
            panel9.Controls.Add(txtSec_I5);
            panel9.Controls.Add(txtSec_D6);
            panel9.Controls.Add(txtSec_D3);
            panel9.Controls.Add(txtSec_D1);
            panel9.Controls.Add(txtSec_D4);
            panel9.Controls.Add(txtSec_D2);
            panel9.Controls.Add(txtSec_D5);
            panel9.Location = new Point(53, 49);
            panel9.Margin = new Padding(2);
            panel9.Name = "panel9";
            panel9.Size = new Size(451, 145);
            panel9.TabIndex = 14;
            panel9.Tag = "1";
            panel9.Paint += panel9_Paint;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label30.Location = new Point(83, 47);
            label30.Margin = new Padding(2, 0, 2, 0);
            label30.Name = "label30";
            label30.Size = new Size(47, 22);
            label30.TabIndex = 19;
            label30.Text = "I数据";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label14.Location = new Point(161, 47);
            label14.Margin = new Padding(2, 0, 2, 0);
            label14.Name = "label14";
            label14.Size = new Size(74, 22);
            label14.TabIndex = 15;
            label14.Text = "偏执数据";
            // 
            // txtSec_Idata
            // 
            txtSec_Idata.Font = new Font("微软雅黑", 10.5F);
            txtSec_Idata.Location = new Point(80, 80);
            txtSec_Idata.Margin = new Padding(2);
            txtSec_Idata.Name = "txtSec_Idata";
            txtSec_Idata.Size = new Size(55, 26);
            txtSec_Idata.TabIndex = 20;
            txtSec_Idata.Tag = "D9";
            txtSec_Idata.TextChanged += txtSecData_TextChanged;
            // 
            // txtSec_Times
            // 
            txtSec_Times.Font = new Font("微软雅黑", 10.5F);
            txtSec_Times.Location = new Point(5, 80);
            txtSec_Times.Margin = new Padding(2);
            txtSec_Times.Name = "txtSec_Times";
            txtSec_Times.Size = new Size(55, 26);
            txtSec_Times.TabIndex = 18;
            txtSec_Times.Tag = "D8";
            txtSec_Times.TextChanged += txtSecData_TextChanged;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label29.Location = new Point(9, 47);
            label29.Margin = new Padding(2, 0, 2, 0);
            label29.Name = "label29";
            label29.Size = new Size(42, 22);
            label29.TabIndex = 17;
            label29.Text = "次数";
            // 
            // txtSec_I5
            // 
            txtSec_I5.Font = new Font("微软雅黑", 10.5F);
            txtSec_I5.Location = new Point(157, 80);
            txtSec_I5.Margin = new Padding(2);
            txtSec_I5.Name = "txtSec_I5";
            txtSec_I5.Size = new Size(55, 26);
            txtSec_I5.TabIndex = 16;
            txtSec_I5.Tag = "D7";
            txtSec_I5.TextChanged += txtSecData_TextChanged;
            txtSec_I5.KeyPress += txtSec_I5_KeyPress;
            // 
            // txtSec_D6
            // 
            txtSec_D6.Font = new Font("微软雅黑", 10.5F);
            txtSec_D6.Location = new Point(379, 8);
            txtSec_D6.Margin = new Padding(2);
            txtSec_D6.Name = "txtSec_D6";
            txtSec_D6.Size = new Size(55, 26);
            txtSec_D6.TabIndex = 13;
            txtSec_D6.Tag = "D6";
            txtSec_D6.TextChanged += txtSecData_TextChanged;
            // 
            // txtSec_D3
            // 
            txtSec_D3.Font = new Font("微软雅黑", 10.5F);
            txtSec_D3.Location = new Point(157, 8);
            txtSec_D3.Margin = new Padding(2);
            txtSec_D3.Name = "txtSec_D3";
            txtSec_D3.Size = new Size(55, 26);
            txtSec_D3.TabIndex = 10;
            txtSec_D3.Tag = "D3";
            txtSec_D3.TextChanged += txtSecData_TextChanged;
            // 
            // txtSec_D1
            // 
            txtSec_D1.Font = new Font("微软雅黑", 10.5F);
            txtSec_D1.Location = new Point(5, 8);
            txtSec_D1.Margin = new Padding(2);
            txtSec_D1.Name = "txtSec_D1";
            txtSec_D1.Size = new Size(55, 26);
            txtSec_D1.TabIndex = 8;
            txtSec_D1.Tag = "D1";
            txtSec_D1.TextChanged += txtSecData_TextChanged;
            // 
            // txtSec_D4
            // 
            txtSec_D4.Font = new Font("微软雅黑", 10.5F);
            txtSec_D4.Location = new Point(229, 8);
            txtSec_D4.Margin = new Padding(2);
            txtSec_D4.Name = "txtSec_D4";
            txtSec_D4.Size = new Size(55, 26);
            txtSec_D4.TabIndex = 11;
            txtSec_D4.Tag = "D4";
            txtSec_D4.TextChanged += txtSecData_TextChanged;
            // 
            // txtSec_D2
            // 
            txtSec_D2.Font = new Font("微软雅黑", 10.5F);
            txtSec_D2.Location = new Point(80, 8);
            txtSec_D2.Margin = new Padding(2);
            txtSec_D2.Name = "txtSec_D2";
            txtSec_D2.Size = new Size(55, 26);
            txtSec_D2.TabIndex = 9;
            txtSec_D2.Tag = "D2";
            txtSec_D2.TextChanged += txtSecData_TextChanged;
            // 
            // txtSec_D5
            // 
            txtSec_D5.Font = new Font("微软雅黑", 10.5F);
            txtSec_D5.Location = new Point(304, 8);
            txtSec_D5.Margin = new Padding(2);
            txtSec_D5.Name = "txtSec_D5";
            txtSec_D5.Size = new Size(55, 26);
            txtSec_D5.TabIndex = 12;
            txtSec_D5.Tag = "D5";
            txtSec_D5.TextChanged += txtSecData_TextChanged;
            txtSec_D5.KeyPress += txtSec_D5_KeyPress;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(chkThirdAll);
            tabPage3.Controls.Add(groupBox5);
            tabPage3.Location = new Point(4, 26);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(593, 234);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "铣圆";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // chkThirdAll
            // 
            chkThirdAll.AutoSize = true;
            chkThirdAll.Location = new Point(529, 20);
            chkThirdAll.Margin = new Padding(2);
            chkThirdAll.Name = "chkThirdAll";
            chkThirdAll.Size = new Size(58, 20);
            chkThirdAll.TabIndex = 31;
            chkThirdAll.Text = "全选";
            chkThirdAll.UseVisualStyleBackColor = true;
            chkThirdAll.CheckedChanged += chkThirdAll_CheckedChanged;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label20);
            groupBox5.Controls.Add(label22);
            groupBox5.Controls.Add(label23);
            groupBox5.Controls.Add(label24);
            groupBox5.Controls.Add(label25);
            groupBox5.Controls.Add(label26);
            groupBox5.Controls.Add(label27);
            groupBox5.Controls.Add(panel6);
            groupBox5.Location = new Point(4, 5);
            groupBox5.Margin = new Padding(2);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(2);
            groupBox5.Size = new Size(521, 225);
            groupBox5.TabIndex = 30;
            groupBox5.TabStop = false;
            groupBox5.Tag = "1";
            groupBox5.Text = "输入";
            groupBox5.Enter += groupBox5_Enter;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label20.Location = new Point(141, 27);
            label20.Margin = new Padding(2, 0, 2, 0);
            label20.Name = "label20";
            label20.Size = new Size(42, 22);
            label20.TabIndex = 3;
            label20.Text = "转速";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label22.Location = new Point(69, 27);
            label22.Margin = new Padding(2, 0, 2, 0);
            label22.Name = "label22";
            label22.Size = new Size(42, 22);
            label22.TabIndex = 2;
            label22.Text = "刀号";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label23.Location = new Point(217, 27);
            label23.Margin = new Padding(2, 0, 2, 0);
            label23.Name = "label23";
            label23.Size = new Size(42, 22);
            label23.TabIndex = 4;
            label23.Text = "刀长";
            label23.Click += label23_Click;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label24.Location = new Point(290, 27);
            label24.Margin = new Padding(2, 0, 2, 0);
            label24.Name = "label24";
            label24.Size = new Size(42, 22);
            label24.TabIndex = 5;
            label24.Text = "刀偏";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label25.Location = new Point(354, 27);
            label25.Margin = new Padding(2, 0, 2, 0);
            label25.Name = "label25";
            label25.Size = new Size(58, 22);
            label25.TabIndex = 6;
            label25.Text = "总深度";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label26.Location = new Point(425, 27);
            label26.Margin = new Padding(2, 0, 2, 0);
            label26.Name = "label26";
            label26.Size = new Size(74, 22);
            label26.TabIndex = 7;
            label26.Text = "进给速度";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("微软雅黑", 18F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label27.Location = new Point(-4, 119);
            label27.Margin = new Padding(2, 0, 2, 0);
            label27.Name = "label27";
            label27.Size = new Size(62, 31);
            label27.TabIndex = 3;
            label27.Text = "切削";
            // 
            // panel6
            // 
            panel6.Controls.Add(label17);
            panel6.Controls.Add(txtThird_Times);
            panel6.Controls.Add(label32);
            panel6.Controls.Add(txtThird_Pzdata);
            panel6.Controls.Add(txtThird_Idata);
            panel6.Controls.Add(label31);
            panel6.Controls.Add(txtThird_D6);
            panel6.Controls.Add(txtThird_D3);
            panel6.Controls.Add(txtThird_D1);
            panel6.Controls.Add(txtThird_D4);
            panel6.Controls.Add(txtThird_D2);
            panel6.Controls.Add(txtThird_D5);
            panel6.Location = new Point(62, 59);
            panel6.Margin = new Padding(2);
            panel6.Name = "panel6";
            panel6.Size = new Size(430, 153);
            panel6.TabIndex = 14;
            panel6.Tag = "1";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label17.Location = new Point(8, 67);
            label17.Margin = new Padding(2, 0, 2, 0);
            label17.Name = "label17";
            label17.Size = new Size(58, 22);
            label17.TabIndex = 15;
            label17.Text = "刀半径";
            // 
            // txtThird_Times
            // 
            txtThird_Times.Font = new Font("微软雅黑", 10.5F);
            txtThird_Times.ForeColor = Color.Black;
            txtThird_Times.Location = new Point(75, 104);
            txtThird_Times.Margin = new Padding(2);
            txtThird_Times.Name = "txtThird_Times";
            txtThird_Times.Size = new Size(55, 26);
            txtThird_Times.TabIndex = 20;
            txtThird_Times.Tag = "D8";
            txtThird_Times.TextChanged += txtThird_TextChanged;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label32.Location = new Point(72, 67);
            label32.Margin = new Padding(2, 0, 2, 0);
            label32.Name = "label32";
            label32.Size = new Size(74, 22);
            label32.TabIndex = 19;
            label32.Text = "每次进给";
            // 
            // txtThird_Pzdata
            // 
            txtThird_Pzdata.Font = new Font("微软雅黑", 10.5F);
            txtThird_Pzdata.ForeColor = Color.Black;
            txtThird_Pzdata.Location = new Point(143, 104);
            txtThird_Pzdata.Margin = new Padding(2);
            txtThird_Pzdata.Name = "txtThird_Pzdata";
            txtThird_Pzdata.Size = new Size(55, 26);
            txtThird_Pzdata.TabIndex = 18;
            txtThird_Pzdata.Tag = "D7";
            txtThird_Pzdata.TextChanged += txtThird_TextChanged;
            // 
            // txtThird_Idata
            // 
            txtThird_Idata.Font = new Font("微软雅黑", 10.5F);
            txtThird_Idata.ForeColor = Color.Black;
            txtThird_Idata.Location = new Point(7, 104);
            txtThird_Idata.Margin = new Padding(2);
            txtThird_Idata.Name = "txtThird_Idata";
            txtThird_Idata.Size = new Size(55, 26);
            txtThird_Idata.TabIndex = 16;
            txtThird_Idata.Tag = "D9";
            txtThird_Idata.TextChanged += txtThird_TextChanged;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label31.Location = new Point(149, 67);
            label31.Margin = new Padding(2, 0, 2, 0);
            label31.Name = "label31";
            label31.Size = new Size(42, 22);
            label31.TabIndex = 17;
            label31.Text = "偏移";
            label31.Click += label31_Click;
            // 
            // txtThird_D6
            // 
            txtThird_D6.Font = new Font("微软雅黑", 10.5F);
            txtThird_D6.ForeColor = Color.Black;
            txtThird_D6.Location = new Point(367, 13);
            txtThird_D6.Margin = new Padding(2);
            txtThird_D6.Name = "txtThird_D6";
            txtThird_D6.Size = new Size(55, 26);
            txtThird_D6.TabIndex = 13;
            txtThird_D6.Tag = "D6";
            txtThird_D6.TextChanged += txtThird_TextChanged;
            // 
            // txtThird_D3
            // 
            txtThird_D3.Font = new Font("微软雅黑", 10.5F);
            txtThird_D3.ForeColor = Color.Black;
            txtThird_D3.Location = new Point(143, 13);
            txtThird_D3.Margin = new Padding(2);
            txtThird_D3.Name = "txtThird_D3";
            txtThird_D3.Size = new Size(55, 26);
            txtThird_D3.TabIndex = 10;
            txtThird_D3.Tag = "D3";
            txtThird_D3.TextChanged += txtThird_TextChanged;
            // 
            // txtThird_D1
            // 
            txtThird_D1.Font = new Font("微软雅黑", 10.5F);
            txtThird_D1.ForeColor = Color.Black;
            txtThird_D1.Location = new Point(7, 13);
            txtThird_D1.Margin = new Padding(2);
            txtThird_D1.Name = "txtThird_D1";
            txtThird_D1.Size = new Size(55, 26);
            txtThird_D1.TabIndex = 8;
            txtThird_D1.Tag = "D1";
            txtThird_D1.TextChanged += txtThird_TextChanged;
            // 
            // txtThird_D4
            // 
            txtThird_D4.Font = new Font("微软雅黑", 10.5F);
            txtThird_D4.ForeColor = Color.Black;
            txtThird_D4.Location = new Point(221, 13);
            txtThird_D4.Margin = new Padding(2);
            txtThird_D4.Name = "txtThird_D4";
            txtThird_D4.Size = new Size(55, 26);
            txtThird_D4.TabIndex = 11;
            txtThird_D4.Tag = "D4";
            txtThird_D4.TextChanged += txtThird_TextChanged;
            // 
            // txtThird_D2
            // 
            txtThird_D2.Font = new Font("微软雅黑", 10.5F);
            txtThird_D2.ForeColor = Color.Black;
            txtThird_D2.Location = new Point(75, 13);
            txtThird_D2.Margin = new Padding(2);
            txtThird_D2.Name = "txtThird_D2";
            txtThird_D2.Size = new Size(55, 26);
            txtThird_D2.TabIndex = 9;
            txtThird_D2.Tag = "D2";
            txtThird_D2.TextChanged += txtThird_TextChanged;
            // 
            // txtThird_D5
            // 
            txtThird_D5.Font = new Font("微软雅黑", 10.5F);
            txtThird_D5.ForeColor = Color.Black;
            txtThird_D5.Location = new Point(293, 13);
            txtThird_D5.Margin = new Padding(2);
            txtThird_D5.Name = "txtThird_D5";
            txtThird_D5.Size = new Size(55, 26);
            txtThird_D5.TabIndex = 12;
            txtThird_D5.Tag = "D5";
            txtThird_D5.TextChanged += txtThird_TextChanged;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(label48);
            tabPage4.Controls.Add(panel8);
            tabPage4.Location = new Point(4, 26);
            tabPage4.Margin = new Padding(2);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(2);
            tabPage4.Size = new Size(593, 234);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "镂空多边形";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label48.Location = new Point(3, 85);
            label48.Margin = new Padding(2, 0, 2, 0);
            label48.Name = "label48";
            label48.Size = new Size(52, 27);
            label48.TabIndex = 3;
            label48.Text = "切割";
            // 
            // panel8
            // 
            panel8.Controls.Add(label39);
            panel8.Controls.Add(txt_DDTimes);
            panel8.Controls.Add(label40);
            panel8.Controls.Add(label41);
            panel8.Controls.Add(txt_DDPz);
            panel8.Controls.Add(label42);
            panel8.Controls.Add(txt_DDI);
            panel8.Controls.Add(label43);
            panel8.Controls.Add(txt_DDF);
            panel8.Controls.Add(label44);
            panel8.Controls.Add(txt_DDH);
            panel8.Controls.Add(label45);
            panel8.Controls.Add(txt_DDD);
            panel8.Controls.Add(label46);
            panel8.Controls.Add(txt_DDK);
            panel8.Controls.Add(label47);
            panel8.Controls.Add(txt_DDS);
            panel8.Controls.Add(txt_DDZ);
            panel8.Location = new Point(59, 17);
            panel8.Margin = new Padding(2);
            panel8.Name = "panel8";
            panel8.Size = new Size(524, 197);
            panel8.TabIndex = 14;
            panel8.Tag = "1";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label39.Location = new Point(465, 6);
            label39.Margin = new Padding(2, 0, 2, 0);
            label39.Name = "label39";
            label39.Size = new Size(47, 22);
            label39.TabIndex = 15;
            label39.Text = "I数据";
            // 
            // txt_DDTimes
            // 
            txt_DDTimes.Font = new Font("微软雅黑", 10.5F);
            txt_DDTimes.Location = new Point(5, 130);
            txt_DDTimes.Margin = new Padding(2);
            txt_DDTimes.Name = "txt_DDTimes";
            txt_DDTimes.Size = new Size(55, 26);
            txt_DDTimes.TabIndex = 20;
            txt_DDTimes.Tag = "D8";
            txt_DDTimes.TextChanged += txt_DDD_TextChanged;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label40.Location = new Point(11, 95);
            label40.Margin = new Padding(2, 0, 2, 0);
            label40.Name = "label40";
            label40.Size = new Size(42, 22);
            label40.TabIndex = 19;
            label40.Text = "次数";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label41.Location = new Point(91, 6);
            label41.Margin = new Padding(2, 0, 2, 0);
            label41.Name = "label41";
            label41.Size = new Size(52, 22);
            label41.TabIndex = 3;
            label41.Text = "S数据";
            // 
            // txt_DDPz
            // 
            txt_DDPz.Font = new Font("微软雅黑", 10.5F);
            txt_DDPz.Location = new Point(87, 130);
            txt_DDPz.Margin = new Padding(2);
            txt_DDPz.Name = "txt_DDPz";
            txt_DDPz.Size = new Size(55, 26);
            txt_DDPz.TabIndex = 18;
            txt_DDPz.Tag = "D7";
            txt_DDPz.TextChanged += txt_DDD_TextChanged;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label42.Location = new Point(11, 6);
            label42.Margin = new Padding(2, 0, 2, 0);
            label42.Name = "label42";
            label42.Size = new Size(55, 22);
            label42.TabIndex = 2;
            label42.Text = "D数据";
            // 
            // txt_DDI
            // 
            txt_DDI.Font = new Font("微软雅黑", 10.5F);
            txt_DDI.Location = new Point(462, 41);
            txt_DDI.Margin = new Padding(2);
            txt_DDI.Name = "txt_DDI";
            txt_DDI.Size = new Size(55, 26);
            txt_DDI.TabIndex = 16;
            txt_DDI.Tag = "D9";
            txt_DDI.TextChanged += txt_DDD_TextChanged;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label43.Location = new Point(77, 95);
            label43.Margin = new Padding(2, 0, 2, 0);
            label43.Name = "label43";
            label43.Size = new Size(74, 22);
            label43.TabIndex = 17;
            label43.Text = "偏执数据";
            // 
            // txt_DDF
            // 
            txt_DDF.Font = new Font("微软雅黑", 10.5F);
            txt_DDF.Location = new Point(393, 41);
            txt_DDF.Margin = new Padding(2);
            txt_DDF.Name = "txt_DDF";
            txt_DDF.Size = new Size(55, 26);
            txt_DDF.TabIndex = 13;
            txt_DDF.Tag = "D6";
            txt_DDF.TextChanged += txt_DDD_TextChanged;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label44.Location = new Point(162, 6);
            label44.Margin = new Padding(2, 0, 2, 0);
            label44.Name = "label44";
            label44.Size = new Size(55, 22);
            label44.TabIndex = 4;
            label44.Text = "H数据";
            // 
            // txt_DDH
            // 
            txt_DDH.Font = new Font("微软雅黑", 10.5F);
            txt_DDH.Location = new Point(162, 41);
            txt_DDH.Margin = new Padding(2);
            txt_DDH.Name = "txt_DDH";
            txt_DDH.Size = new Size(55, 26);
            txt_DDH.TabIndex = 10;
            txt_DDH.Tag = "D3";
            txt_DDH.TextChanged += txt_DDD_TextChanged;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label45.Location = new Point(239, 6);
            label45.Margin = new Padding(2, 0, 2, 0);
            label45.Name = "label45";
            label45.Size = new Size(53, 22);
            label45.TabIndex = 5;
            label45.Text = "K数据";
            // 
            // txt_DDD
            // 
            txt_DDD.Font = new Font("微软雅黑", 10.5F);
            txt_DDD.Location = new Point(8, 41);
            txt_DDD.Margin = new Padding(2);
            txt_DDD.Name = "txt_DDD";
            txt_DDD.Size = new Size(55, 26);
            txt_DDD.TabIndex = 8;
            txt_DDD.Tag = "D1";
            txt_DDD.TextChanged += txt_DDD_TextChanged;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label46.Location = new Point(321, 6);
            label46.Margin = new Padding(2, 0, 2, 0);
            label46.Name = "label46";
            label46.Size = new Size(52, 22);
            label46.TabIndex = 6;
            label46.Text = "Z数据";
            // 
            // txt_DDK
            // 
            txt_DDK.Font = new Font("微软雅黑", 10.5F);
            txt_DDK.Location = new Point(239, 41);
            txt_DDK.Margin = new Padding(2);
            txt_DDK.Name = "txt_DDK";
            txt_DDK.Size = new Size(55, 26);
            txt_DDK.TabIndex = 11;
            txt_DDK.Tag = "D4";
            txt_DDK.TextChanged += txt_DDD_TextChanged;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label47.Location = new Point(395, 6);
            label47.Margin = new Padding(2, 0, 2, 0);
            label47.Name = "label47";
            label47.Size = new Size(51, 22);
            label47.TabIndex = 7;
            label47.Text = "F数据";
            // 
            // txt_DDS
            // 
            txt_DDS.Font = new Font("微软雅黑", 10.5F);
            txt_DDS.Location = new Point(81, 41);
            txt_DDS.Margin = new Padding(2);
            txt_DDS.Name = "txt_DDS";
            txt_DDS.Size = new Size(55, 26);
            txt_DDS.TabIndex = 9;
            txt_DDS.Tag = "D2";
            txt_DDS.TextChanged += txt_DDD_TextChanged;
            // 
            // txt_DDZ
            // 
            txt_DDZ.Font = new Font("微软雅黑", 10.5F);
            txt_DDZ.Location = new Point(321, 41);
            txt_DDZ.Margin = new Padding(2);
            txt_DDZ.Name = "txt_DDZ";
            txt_DDZ.Size = new Size(55, 26);
            txt_DDZ.TabIndex = 12;
            txt_DDZ.Tag = "D5";
            txt_DDZ.TextChanged += txt_DDD_TextChanged;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(groupBox6);
            tabPage5.Location = new Point(4, 26);
            tabPage5.Margin = new Padding(2);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(2);
            tabPage5.Size = new Size(593, 234);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "铣多线型号";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(label49);
            groupBox6.Controls.Add(label51);
            groupBox6.Controls.Add(label52);
            groupBox6.Controls.Add(label54);
            groupBox6.Controls.Add(label55);
            groupBox6.Controls.Add(label56);
            groupBox6.Controls.Add(label57);
            groupBox6.Controls.Add(label58);
            groupBox6.Controls.Add(panel10);
            groupBox6.Location = new Point(7, 8);
            groupBox6.Margin = new Padding(2);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(2);
            groupBox6.Size = new Size(581, 225);
            groupBox6.TabIndex = 31;
            groupBox6.TabStop = false;
            groupBox6.Tag = "1";
            groupBox6.Text = "输入";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label49.Location = new Point(503, 21);
            label49.Margin = new Padding(2, 0, 2, 0);
            label49.Name = "label49";
            label49.Size = new Size(58, 22);
            label49.TabIndex = 15;
            label49.Text = "刀半径";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label51.Location = new Point(139, 21);
            label51.Margin = new Padding(2, 0, 2, 0);
            label51.Name = "label51";
            label51.Size = new Size(42, 22);
            label51.TabIndex = 3;
            label51.Text = "转速";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label52.Location = new Point(66, 21);
            label52.Margin = new Padding(2, 0, 2, 0);
            label52.Name = "label52";
            label52.Size = new Size(42, 22);
            label52.TabIndex = 2;
            label52.Text = "刀号";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label54.Location = new Point(210, 21);
            label54.Margin = new Padding(2, 0, 2, 0);
            label54.Name = "label54";
            label54.Size = new Size(42, 22);
            label54.TabIndex = 4;
            label54.Text = "刀长";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label55.Location = new Point(286, 21);
            label55.Margin = new Padding(2, 0, 2, 0);
            label55.Name = "label55";
            label55.Size = new Size(42, 22);
            label55.TabIndex = 5;
            label55.Text = "刀偏";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label56.Location = new Point(354, 21);
            label56.Margin = new Padding(2, 0, 2, 0);
            label56.Name = "label56";
            label56.Size = new Size(58, 22);
            label56.TabIndex = 6;
            label56.Text = "总深度";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label57.Location = new Point(421, 21);
            label57.Margin = new Padding(2, 0, 2, 0);
            label57.Name = "label57";
            label57.Size = new Size(74, 22);
            label57.TabIndex = 7;
            label57.Text = "进给速度";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label58.Location = new Point(-3, 110);
            label58.Margin = new Padding(2, 0, 2, 0);
            label58.Name = "label58";
            label58.Size = new Size(52, 27);
            label58.TabIndex = 3;
            label58.Text = "切削";
            // 
            // panel10
            // 
            panel10.Controls.Add(txt_DDTimes2);
            panel10.Controls.Add(label50);
            panel10.Controls.Add(txt_DDI2);
            panel10.Controls.Add(txt_DDPz2);
            panel10.Controls.Add(txt_DDF2);
            panel10.Controls.Add(label53);
            panel10.Controls.Add(txt_DDH2);
            panel10.Controls.Add(txt_DDD2);
            panel10.Controls.Add(txt_DDK2);
            panel10.Controls.Add(txt_DDS2);
            panel10.Controls.Add(txt_DDZ2);
            panel10.Location = new Point(49, 49);
            panel10.Margin = new Padding(2);
            panel10.Name = "panel10";
            panel10.Size = new Size(529, 172);
            panel10.TabIndex = 14;
            panel10.Tag = "1";
            // 
            // txt_DDTimes2
            // 
            txt_DDTimes2.Font = new Font("微软雅黑", 10.5F);
            txt_DDTimes2.Location = new Point(87, 109);
            txt_DDTimes2.Margin = new Padding(2);
            txt_DDTimes2.Name = "txt_DDTimes2";
            txt_DDTimes2.Size = new Size(55, 26);
            txt_DDTimes2.TabIndex = 20;
            txt_DDTimes2.Tag = "D8";
            txt_DDTimes2.TextChanged += txt_DDD2_TextChanged;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label50.Location = new Point(82, 67);
            label50.Margin = new Padding(2, 0, 2, 0);
            label50.Name = "label50";
            label50.Size = new Size(74, 22);
            label50.TabIndex = 19;
            label50.Text = "每次进给";
            // 
            // txt_DDI2
            // 
            txt_DDI2.Font = new Font("微软雅黑", 10.5F);
            txt_DDI2.Location = new Point(453, 12);
            txt_DDI2.Margin = new Padding(2);
            txt_DDI2.Name = "txt_DDI2";
            txt_DDI2.Size = new Size(55, 26);
            txt_DDI2.TabIndex = 16;
            txt_DDI2.Tag = "D9";
            txt_DDI2.TextChanged += txt_DDD2_TextChanged;
            // 
            // txt_DDPz2
            // 
            txt_DDPz2.Font = new Font("微软雅黑", 10.5F);
            txt_DDPz2.Location = new Point(12, 109);
            txt_DDPz2.Margin = new Padding(2);
            txt_DDPz2.Name = "txt_DDPz2";
            txt_DDPz2.Size = new Size(55, 26);
            txt_DDPz2.TabIndex = 18;
            txt_DDPz2.Tag = "D7";
            txt_DDPz2.TextChanged += txt_DDD2_TextChanged;
            // 
            // txt_DDF2
            // 
            txt_DDF2.Font = new Font("微软雅黑", 10.5F);
            txt_DDF2.Location = new Point(375, 12);
            txt_DDF2.Margin = new Padding(2);
            txt_DDF2.Name = "txt_DDF2";
            txt_DDF2.Size = new Size(55, 26);
            txt_DDF2.TabIndex = 13;
            txt_DDF2.Tag = "D6";
            txt_DDF2.TextChanged += txt_DDD2_TextChanged;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label53.Location = new Point(18, 65);
            label53.Margin = new Padding(2, 0, 2, 0);
            label53.Name = "label53";
            label53.Size = new Size(42, 22);
            label53.TabIndex = 17;
            label53.Text = "偏移";
            label53.Click += label53_Click;
            // 
            // txt_DDH2
            // 
            txt_DDH2.Font = new Font("微软雅黑", 10.5F);
            txt_DDH2.Location = new Point(157, 12);
            txt_DDH2.Margin = new Padding(2);
            txt_DDH2.Name = "txt_DDH2";
            txt_DDH2.Size = new Size(55, 26);
            txt_DDH2.TabIndex = 10;
            txt_DDH2.Tag = "D3";
            txt_DDH2.TextChanged += txt_DDD2_TextChanged;
            // 
            // txt_DDD2
            // 
            txt_DDD2.Font = new Font("微软雅黑", 10.5F);
            txt_DDD2.Location = new Point(12, 12);
            txt_DDD2.Margin = new Padding(2);
            txt_DDD2.Name = "txt_DDD2";
            txt_DDD2.Size = new Size(55, 26);
            txt_DDD2.TabIndex = 8;
            txt_DDD2.Tag = "D1";
            txt_DDD2.TextChanged += txt_DDD2_TextChanged;
            // 
            // txt_DDK2
            // 
            txt_DDK2.Font = new Font("微软雅黑", 10.5F);
            txt_DDK2.Location = new Point(230, 12);
            txt_DDK2.Margin = new Padding(2);
            txt_DDK2.Name = "txt_DDK2";
            txt_DDK2.Size = new Size(55, 26);
            txt_DDK2.TabIndex = 11;
            txt_DDK2.Tag = "D4";
            txt_DDK2.TextChanged += txt_DDD2_TextChanged;
            // 
            // txt_DDS2
            // 
            txt_DDS2.Font = new Font("微软雅黑", 10.5F);
            txt_DDS2.Location = new Point(87, 12);
            txt_DDS2.Margin = new Padding(2);
            txt_DDS2.Name = "txt_DDS2";
            txt_DDS2.Size = new Size(55, 26);
            txt_DDS2.TabIndex = 9;
            txt_DDS2.Tag = "D2";
            txt_DDS2.TextChanged += txt_DDD2_TextChanged;
            // 
            // txt_DDZ2
            // 
            txt_DDZ2.Font = new Font("微软雅黑", 10.5F);
            txt_DDZ2.Location = new Point(303, 12);
            txt_DDZ2.Margin = new Padding(2);
            txt_DDZ2.Name = "txt_DDZ2";
            txt_DDZ2.Size = new Size(55, 26);
            txt_DDZ2.TabIndex = 12;
            txt_DDZ2.Tag = "D5";
            txt_DDZ2.TextChanged += txt_DDD2_TextChanged;
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(groupBox7);
            tabPage6.Location = new Point(4, 26);
            tabPage6.Margin = new Padding(2);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(2);
            tabPage6.Size = new Size(593, 234);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "特殊图像";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label59);
            groupBox7.Controls.Add(label61);
            groupBox7.Controls.Add(label62);
            groupBox7.Controls.Add(label64);
            groupBox7.Controls.Add(label65);
            groupBox7.Controls.Add(label66);
            groupBox7.Controls.Add(label67);
            groupBox7.Controls.Add(label68);
            groupBox7.Controls.Add(panel11);
            groupBox7.Location = new Point(7, 8);
            groupBox7.Margin = new Padding(2);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new Padding(2);
            groupBox7.Size = new Size(591, 225);
            groupBox7.TabIndex = 31;
            groupBox7.TabStop = false;
            groupBox7.Tag = "1";
            groupBox7.Text = "输入";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label59.Location = new Point(516, 27);
            label59.Margin = new Padding(2, 0, 2, 0);
            label59.Name = "label59";
            label59.Size = new Size(47, 22);
            label59.TabIndex = 15;
            label59.Text = "I数据";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label61.Location = new Point(143, 27);
            label61.Margin = new Padding(2, 0, 2, 0);
            label61.Name = "label61";
            label61.Size = new Size(52, 22);
            label61.TabIndex = 3;
            label61.Text = "数据2";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label62.Location = new Point(69, 27);
            label62.Margin = new Padding(2, 0, 2, 0);
            label62.Name = "label62";
            label62.Size = new Size(52, 22);
            label62.TabIndex = 2;
            label62.Text = "数据1";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label64.Location = new Point(218, 27);
            label64.Margin = new Padding(2, 0, 2, 0);
            label64.Name = "label64";
            label64.Size = new Size(52, 22);
            label64.TabIndex = 4;
            label64.Text = "数据3";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label65.Location = new Point(293, 27);
            label65.Margin = new Padding(2, 0, 2, 0);
            label65.Name = "label65";
            label65.Size = new Size(52, 22);
            label65.TabIndex = 5;
            label65.Text = "数据4";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label66.Location = new Point(367, 27);
            label66.Margin = new Padding(2, 0, 2, 0);
            label66.Name = "label66";
            label66.Size = new Size(52, 22);
            label66.TabIndex = 6;
            label66.Text = "Z数据";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label67.Location = new Point(443, 27);
            label67.Margin = new Padding(2, 0, 2, 0);
            label67.Name = "label67";
            label67.Size = new Size(51, 22);
            label67.TabIndex = 7;
            label67.Text = "F数据";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label68.Location = new Point(-1, 112);
            label68.Margin = new Padding(2, 0, 2, 0);
            label68.Name = "label68";
            label68.Size = new Size(52, 27);
            label68.TabIndex = 3;
            label68.Text = "切割";
            label68.Click += label68_Click;
            // 
            // panel11
            // 
            panel11.Controls.Add(txt_TsTimes);
            panel11.Controls.Add(label60);
            panel11.Controls.Add(txt_TsPz);
            panel11.Controls.Add(txt_TsI);
            panel11.Controls.Add(txt_TsF);
            panel11.Controls.Add(label63);
            panel11.Controls.Add(txt_TsH);
            panel11.Controls.Add(txt_TsD);
            panel11.Controls.Add(txt_TsK);
            panel11.Controls.Add(txt_TsS);
            panel11.Controls.Add(txt_TsZ);
            panel11.Location = new Point(55, 61);
            panel11.Margin = new Padding(2);
            panel11.Name = "panel11";
            panel11.Size = new Size(533, 153);
            panel11.TabIndex = 14;
            panel11.Tag = "1";
            // 
            // txt_TsTimes
            // 
            txt_TsTimes.Font = new Font("微软雅黑", 10.5F);
            txt_TsTimes.Location = new Point(87, 99);
            txt_TsTimes.Margin = new Padding(2);
            txt_TsTimes.Name = "txt_TsTimes";
            txt_TsTimes.Size = new Size(55, 26);
            txt_TsTimes.TabIndex = 20;
            txt_TsTimes.Tag = "D8";
            txt_TsTimes.TextChanged += txt_Ts_TextChanged;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label60.Location = new Point(93, 64);
            label60.Margin = new Padding(2, 0, 2, 0);
            label60.Name = "label60";
            label60.Size = new Size(42, 22);
            label60.TabIndex = 19;
            label60.Text = "次数";
            // 
            // txt_TsPz
            // 
            txt_TsPz.Font = new Font("微软雅黑", 10.5F);
            txt_TsPz.Location = new Point(10, 99);
            txt_TsPz.Margin = new Padding(2);
            txt_TsPz.Name = "txt_TsPz";
            txt_TsPz.Size = new Size(55, 26);
            txt_TsPz.TabIndex = 18;
            txt_TsPz.Tag = "D7";
            txt_TsPz.TextChanged += txt_Ts_TextChanged;
            // 
            // txt_TsI
            // 
            txt_TsI.Font = new Font("微软雅黑", 10.5F);
            txt_TsI.Location = new Point(454, 10);
            txt_TsI.Margin = new Padding(2);
            txt_TsI.Name = "txt_TsI";
            txt_TsI.Size = new Size(55, 26);
            txt_TsI.TabIndex = 16;
            txt_TsI.Tag = "D9";
            txt_TsI.TextChanged += txt_Ts_TextChanged;
            // 
            // txt_TsF
            // 
            txt_TsF.Font = new Font("微软雅黑", 10.5F);
            txt_TsF.Location = new Point(380, 10);
            txt_TsF.Margin = new Padding(2);
            txt_TsF.Name = "txt_TsF";
            txt_TsF.Size = new Size(55, 26);
            txt_TsF.TabIndex = 13;
            txt_TsF.Tag = "D6";
            txt_TsF.TextChanged += txt_Ts_TextChanged;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            label63.Location = new Point(6, 64);
            label63.Margin = new Padding(2, 0, 2, 0);
            label63.Name = "label63";
            label63.Size = new Size(74, 22);
            label63.TabIndex = 17;
            label63.Text = "偏执数据";
            // 
            // txt_TsH
            // 
            txt_TsH.Font = new Font("微软雅黑", 10.5F);
            txt_TsH.Location = new Point(158, 10);
            txt_TsH.Margin = new Padding(2);
            txt_TsH.Name = "txt_TsH";
            txt_TsH.Size = new Size(55, 26);
            txt_TsH.TabIndex = 10;
            txt_TsH.Tag = "D3";
            txt_TsH.TextChanged += txt_Ts_TextChanged;
            // 
            // txt_TsD
            // 
            txt_TsD.Font = new Font("微软雅黑", 10.5F);
            txt_TsD.Location = new Point(10, 10);
            txt_TsD.Margin = new Padding(2);
            txt_TsD.Name = "txt_TsD";
            txt_TsD.Size = new Size(55, 26);
            txt_TsD.TabIndex = 8;
            txt_TsD.Tag = "D1";
            txt_TsD.TextChanged += txt_Ts_TextChanged;
            // 
            // txt_TsK
            // 
            txt_TsK.Font = new Font("微软雅黑", 10.5F);
            txt_TsK.Location = new Point(232, 10);
            txt_TsK.Margin = new Padding(2);
            txt_TsK.Name = "txt_TsK";
            txt_TsK.Size = new Size(55, 26);
            txt_TsK.TabIndex = 11;
            txt_TsK.Tag = "D4";
            txt_TsK.TextChanged += txt_Ts_TextChanged;
            // 
            // txt_TsS
            // 
            txt_TsS.Font = new Font("微软雅黑", 10.5F);
            txt_TsS.Location = new Point(84, 10);
            txt_TsS.Margin = new Padding(2);
            txt_TsS.Name = "txt_TsS";
            txt_TsS.Size = new Size(55, 26);
            txt_TsS.TabIndex = 9;
            txt_TsS.Tag = "D2";
            txt_TsS.TextChanged += txt_Ts_TextChanged;
            // 
            // txt_TsZ
            // 
            txt_TsZ.Font = new Font("微软雅黑", 10.5F);
            txt_TsZ.Location = new Point(306, 10);
            txt_TsZ.Margin = new Padding(2);
            txt_TsZ.Name = "txt_TsZ";
            txt_TsZ.Size = new Size(55, 26);
            txt_TsZ.TabIndex = 12;
            txt_TsZ.Tag = "D5";
            txt_TsZ.TextChanged += txt_Ts_TextChanged;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label28.Location = new Point(167, 13);
            label28.Margin = new Padding(2, 0, 2, 0);
            label28.Name = "label28";
            label28.Size = new Size(88, 26);
            label28.TabIndex = 30;
            label28.Text = "选择圆：";
            // 
            // panel7
            // 
            panel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel7.Location = new Point(245, 3);
            panel7.Name = "panel7";
            panel7.Size = new Size(1053, 49);
            panel7.TabIndex = 31;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(pictureBox1);
            groupBox2.Location = new Point(3, 322);
            groupBox2.Margin = new Padding(2);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(2);
            groupBox2.Size = new Size(1305, 721);
            groupBox2.TabIndex = 27;
            groupBox2.TabStop = false;
            groupBox2.Text = "图形";
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Location = new Point(2, 16);
            pictureBox1.Margin = new Padding(4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(1301, 703);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            pictureBox1.MouseDown += pictureBox1_MouseDown;
            pictureBox1.MouseUp += pictureBox1_MouseUp;
            pictureBox1.MouseWheel += pictureBox1_MouseWheel;
            // 
            // btnDownMove
            // 
            btnDownMove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDownMove.Location = new Point(1277, 263);
            btnDownMove.Margin = new Padding(2);
            btnDownMove.Name = "btnDownMove";
            btnDownMove.Size = new Size(25, 51);
            btnDownMove.TabIndex = 34;
            btnDownMove.Text = "下移";
            btnDownMove.UseVisualStyleBackColor = true;
            btnDownMove.Click += btnDownMove_Click;
            // 
            // btnUpMove
            // 
            btnUpMove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUpMove.Location = new Point(1277, 70);
            btnUpMove.Margin = new Padding(2);
            btnUpMove.Name = "btnUpMove";
            btnUpMove.Size = new Size(27, 59);
            btnUpMove.TabIndex = 33;
            btnUpMove.Text = "上移";
            btnUpMove.UseVisualStyleBackColor = true;
            btnUpMove.Click += btnUpMove_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnExportToCSV.Location = new Point(600, 263);
            btnExportToCSV.Margin = new Padding(2);
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(64, 30);
            btnExportToCSV.TabIndex = 35;
            btnExportToCSV.Text = "打印数据";
            btnExportToCSV.UseVisualStyleBackColor = true;
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgv.ColumnHeadersHeight = 30;
            dgv.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column12, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11 });
            dgv.Location = new Point(664, 75);
            dgv.Margin = new Padding(2);
            dgv.Name = "dgv";
            dgv.RowHeadersWidth = 20;
            dgv.RowTemplate.Height = 30;
            dgv.Size = new Size(609, 242);
            dgv.TabIndex = 32;
            dgv.CellContentClick += dgv_CellContentClick;
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            button1.FlatStyle = FlatStyle.System;
            button1.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            button1.Location = new Point(664, 53);
            button1.Margin = new Padding(2);
            button1.Name = "button1";
            button1.Size = new Size(609, 23);
            button1.TabIndex = 36;
            button1.Text = "点击进入免费注册";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column1.HeaderText = "序号";
            Column1.MinimumWidth = 8;
            Column1.Name = "Column1";
            Column1.Width = 120;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.HeaderText = "类型";
            Column2.MinimumWidth = 100;
            Column2.Name = "Column2";
            // 
            // Column12
            // 
            Column12.HeaderText = "直径";
            Column12.MinimumWidth = 8;
            Column12.Name = "Column12";
            Column12.Width = 90;
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column3.HeaderText = "刀号";
            Column3.MinimumWidth = 8;
            Column3.Name = "Column3";
            Column3.Width = 90;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column4.HeaderText = "转速";
            Column4.MinimumWidth = 8;
            Column4.Name = "Column4";
            Column4.Width = 90;
            // 
            // Column5
            // 
            Column5.HeaderText = "刀长";
            Column5.MinimumWidth = 8;
            Column5.Name = "Column5";
            Column5.Width = 90;
            // 
            // Column6
            // 
            Column6.HeaderText = "深度";
            Column6.MinimumWidth = 8;
            Column6.Name = "Column6";
            Column6.Width = 90;
            // 
            // Column7
            // 
            Column7.HeaderText = "退销";
            Column7.MinimumWidth = 8;
            Column7.Name = "Column7";
            Column7.Width = 90;
            // 
            // Column8
            // 
            Column8.HeaderText = "F数据";
            Column8.MinimumWidth = 8;
            Column8.Name = "Column8";
            Column8.Width = 90;
            // 
            // Column9
            // 
            Column9.HeaderText = "I数据";
            Column9.MinimumWidth = 8;
            Column9.Name = "Column9";
            Column9.Width = 90;
            // 
            // Column10
            // 
            Column10.HeaderText = "偏执数据";
            Column10.MinimumWidth = 8;
            Column10.Name = "Column10";
            Column10.Width = 150;
            // 
            // Column11
            // 
            Column11.HeaderText = "次数";
            Column11.MinimumWidth = 8;
            Column11.Name = "Column11";
            Column11.Width = 90;
            // 
            // MainFrm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1283, 707);
            Controls.Add(button1);
            Controls.Add(dgv);
            Controls.Add(btnDownMove);
            Controls.Add(btnSaveTxt);
            Controls.Add(btnUpMove);
            Controls.Add(btnExportToCSV);
            Controls.Add(panel7);
            Controls.Add(groupBox2);
            Controls.Add(label28);
            Controls.Add(tabControl1);
            Controls.Add(btnImport);
            KeyPreview = true;
            Name = "MainFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "示例精工机械";
            WindowState = FormWindowState.Maximized;
            Load += Form1_Load;
            KeyDown += MainFrm_KeyDown;
            KeyPress += MainFrm_KeyPress;
            Resize += MainFrm_Resize;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            tabPage5.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            tabPage6.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
