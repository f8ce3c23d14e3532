/*
 * Provides the test harness. One background STA thread runs every queued test action in order and
 * so creates all forms. A 50 ms WinForms timer on that thread answers modal dialogs by reading
 * their private fields. Run hands an action to that thread, blocks the test until the action ends
 * and rethrows its exception. Dxf builds ASCII DXF entity text and writes it to a temp file, and
 * FormTest opens a MainFrm per test and wraps the field lookups and control actions the tests use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace G_codeTool.Tests
{
    /// <summary>
    /// 所有窗体共用一个界面线程。线程上的定时器记下消息框的文字并按下其按钮，
    /// 在文件对话框里填入 NextFile 并按下 Open/Save。
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Texts of answered message boxes, added on the UI thread by Answer and read by tests
        /// after Run returns. FormTest clears it after opening the form.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The path Answer types into any file dialog. It must be set before the click that opens
        /// the dialog.
        /// </summary>
        public static string NextFile;
        /// <summary>
        /// Only the single UI thread consumes this queue, so queued actions run one at a time in
        /// the order they were added.
        /// </summary>
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        static Ui()
        {
            // Makes relative paths resolve against the test output folder, and creates the desktop
            // folder if the environment has none.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Thread thread = new Thread(() =>
            {
                // The timer belongs to this thread, so its Tick runs only while the thread pumps
                // messages: during a modal dialog's loop or Application.DoEvents, not while the
                // thread waits on the queue.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                foreach (Action action in queue.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // As a background thread, it does not keep the test process alive after the tests end.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    action();
                    // Processes messages already pending before the test reads any results.
                    Application.DoEvents();
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Set after the catch, so the waiting test resumes on success and on failure
                // alike.
                done.Set();
            });
            // After 60 s the test fails, though the action may still be running on the UI thread.
            Assert.True(done.Wait(60000), "界面线程超时");
            if (error != null)
            {
                // Rethrows on the test thread with the original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static void Answer()
        {
            // Copied to a list because pressing a button closes its form and changes OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Skips hidden forms and the program's own forms, such as MainFrm and GcodeShow,
                // so only dialogs from other assemblies are answered.
                if (!form.Visible || form.GetType().Assembly == typeof(MainFrm).Assembly)
                {
                    continue;
                }
                // A form with a private msgbox_text field is treated as a message box: its text is
                // recorded and its first button is pressed.
                FieldInfo text = form.GetType().GetField("msgbox_text", Hidden);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    ((Button[])form.GetType().GetField("buttons", Hidden).GetValue(form))[0].PerformClick();
                    continue;
                }
                List<Control> controls = All(form).ToList();
                // A form with an editable DropDown combo box is treated as a file dialog: NextFile
                // goes into the box and the Open or Save button is pressed. First throws if
                // neither button exists.
                ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null)
                {
                    fileName.Text = NextFile;
                    controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
            }
        }

        /// <summary>
        /// Yields every descendant depth-first, each control before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Looks up private instance fields on the runtime type only, so fields private to a base
        /// class are not found. A wrong name gives a null FieldInfo and then a
        /// NullReferenceException.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        /// <summary>
        /// Finds public or non-public instance methods by name, so protected members such as
        /// OnKeyDown can be called.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Hidden | BindingFlags.Public).Invoke(owner, args);
        }
    }

    /// <summary>
    /// 测试用图纸：原点标记线 (20,10)-(25,10)；φ12 两个、φ20 一个、φ4 一个圆；一条闭合 LWPOLYLINE；两段圆弧。
    /// </summary>
    static class Dxf
    {
        /// <summary>
        /// Each helper emits a DXF group code and its value on alternating lines, the layout that
        /// DxfDocument.Load reads in pairs.
        /// </summary>
        public static string Line(int x1, int y1, int x2, int y2)
        {
            return $"0\nLINE\n10\n{x1}\n20\n{y1}\n30\n0\n11\n{x2}\n21\n{y2}\n31\n0\n";
        }

        public static string Circle(int x, int y, string r)
        {
            return $"0\nCIRCLE\n10\n{x}\n20\n{y}\n30\n0\n40\n{r}\n";
        }

        public static string Arc(string handle, int x, int y, string r, int start, int end)
        {
            return $"0\nARC\n5\n{handle}\n10\n{x}\n20\n{y}\n30\n0\n40\n{r}\n50\n{start}\n51\n{end}\n";
        }

        public static string LwPolyline(params int[] xy)
        {
            // The handle is fixed as B1 and flag 70 is set to 1, so every polyline built here is
            // closed.
            string text = "0\nLWPOLYLINE\n5\nB1\n70\n1\n";
            for (int i = 0; i < xy.Length; i += 2)
            {
                text += $"10\n{xy[i]}\n20\n{xy[i + 1]}\n";
            }
            return text;
        }

        /// <summary>
        /// The corners are (100,20), (140,20), (140,60) and (100,60), without repeating the first.
        /// The closed flag joins the last corner to the first.
        /// </summary>
        public static readonly string Square = LwPolyline(100, 20, 140, 20, 140, 60, 100, 60);

        public static string Plate(string polyline)
        {
            return Line(20, 10, 25, 10) + Circle(50, 40, "6") + Circle(80, 40, "6") + Circle(60, 70, "10") + Circle(30, 30, "2")
                + polyline + Arc("A1", 200, 50, "10", 0, 90) + Arc("A2", 230, 50, "10", 90, 180);
        }

        /// <summary>
        /// Wraps the entities in an ENTITIES section, writes them to a new temp file named by a
        /// GUID and returns its path. The files are not deleted.
        /// </summary>
        public static string Save(string entities)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            File.WriteAllText(path, "0\nSECTION\n2\nENTITIES\n" + entities + "0\nENDSEC\n0\nEOF\n");
            return path;
        }
    }

    /// <summary>
    /// 每个测试打开一个真正的 MainFrm，通过其控件操作。
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected MainFrm form;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own shown MainFrm.
        /// Messages raised while it opens are cleared.
        /// </summary>
        protected FormTest()
        {
            Ui.Run(() =>
            {
                form = new MainFrm();
                form.Show();
            });
            Ui.Messages.Clear();
        }

        /// <summary>
        /// Runs after each test and disposes the form on the UI thread that created it.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() => form.Dispose());
        }

        protected T Get<T>(string name)
        {
            return Ui.Field<T>(form, name);
        }

        protected void Import(string entities)
        {
            // NextFile must be set before the click, because the timer answers the import's file
            // dialog with it.
            Ui.NextFile = Dxf.Save(entities);
            Get<Button>("btnImport").PerformClick();
        }

        protected void Type(string box, string text)
        {
            // Setting Text raises TextChanged, just as typing would.
            Get<TextBox>(box).Text = text;
        }

        protected void Tick(string text)
        {
            // Setting Checked doesn't raise Click, so CheckBox_Click is called through reflection
            // with the box as the sender.
            CheckBox checkBox = Get<Panel>("panel7").Controls.OfType<CheckBox>().First(c => c.Text == text);
            checkBox.Checked = true;
            Ui.Call(form, "CheckBox_Click", checkBox, EventArgs.Empty);
        }

        protected void Tab(int index)
        {
            // Changing SelectedIndex raises the tab control's selection events, as clicking a tab
            // would.
            Get<TabControl>("tabControl1").SelectedIndex = index;
        }

        protected DataGridView Grid
        {
            get { return Get<DataGridView>("dgv"); }
        }

        protected static string[] Lines(string code)
        {
            // Empty entries are kept, so a trailing CRLF yields a final empty string.
            return code.Split(new[] { "\r\n" }, StringSplitOptions.None);
        }
    }
}
