/*
 * Shows the six shared G-code strings in a window: a read-only, non-wrapping text box, scrollable
 * both ways, fills a 600×700 client area centred on screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace G_codeTool
{
    /// <summary>
    /// G代码预览：显示保存时写入文件的全部内容
    /// </summary>
    public class GcodeShow : Form
    {
        private TextBox txtCode;

        public GcodeShow()
        {
            txtCode = new TextBox();
            txtCode.Multiline = true;
            txtCode.ReadOnly = true;
            txtCode.ScrollBars = ScrollBars.Both;
            txtCode.WordWrap = false;
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font("宋体", 10.5f);
            // The text is read once, here, so any string regenerated while the window is open
            // appears only in a newly created window.
            txtCode.Text = string.Join("\r\n", GlobalVariable.firstGcode, GlobalVariable.secGcode, GlobalVariable.thirdGcode,
                GlobalVariable.PolylineGcode, GlobalVariable.PolylineGcode2, GlobalVariable.SpecialPicCode);
            Controls.Add(txtCode);
            ClientSize = new Size(600, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "G代码预览";
        }
    }
}
