using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using BrireRia.Net.Stubs;
using Xunit;

// Every test binds the program's port, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrireRia.Net.Tests
{
    /// <summary>
    /// The program's main window, started as Program.Main starts it, with the module stand-in
    /// listening on loopback and the scan address pointed at it.
    /// </summary>
    public class Harness : IDisposable
    {
        public const string ModuleAddress = "127.0.0.2";
        public readonly ModuleStub Module;
        public readonly MainForm Form;

        public Harness()
        {
            Environment.SetEnvironmentVariable("IO24_SCAN_ADDRESS", ModuleAddress);
            Module = new ModuleStub(IPAddress.Parse(ModuleAddress), 2424);
            Form = new MainForm();
            Form.Show();
            Until(() => Find<ToolStrip>("toolStrip1").Items["tsbSearch"].Enabled && Modules.DropDownItems.Count > 0);
        }

        public ToolStripDropDownButton Modules
        {
            get { return (ToolStripDropDownButton)Find<ToolStrip>("toolStrip1").Items["tsddModules"]; }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>A menu or toolbar item by name.</summary>
        public ToolStripItem Item(string name)
        {
            return Items(Find<MenuStrip>("menuStrip1").Items).Concat(Items(Find<ToolStrip>("toolStrip1").Items)).Single(i => i.Name == name);
        }

        static ToolStripItem[] Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem ? Items(((ToolStripMenuItem)i).DropDownItems) : new ToolStripItem[0])).ToArray();
        }

        /// <summary>Select the stand-in from the modules drop-down, which reads its settings.</summary>
        public void Select()
        {
            Modules.DropDownItems[0].PerformClick();
            Pump(50);
        }

        /// <summary>Bring the tab pages that hold a control to the front, as a user would.</summary>
        public void Show(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            Pump(20);
        }

        public void Click(string name)
        {
            Button button = Find<Button>(name);
            Show(button);
            button.PerformClick();
            Pump(20);
        }

        public void Check(string name, bool check)
        {
            CheckBox box = Find<CheckBox>(name);
            Show(box);
            box.Checked = check;
            Pump(20);
        }

        /// <summary>Type text into a box and leave it, as a user would; false when it keeps the focus.</summary>
        public bool Enter(string name, string text)
        {
            TextBox box = Find<TextBox>(name);
            Show(box);
            box.Focus();
            box.Text = text;
            Form.SelectNextControl(box, true, true, true, true);
            Pump(20);
            return !box.Focused;
        }

        /// <summary>What a stand-in has logged so far.</summary>
        public static string[] Logged(ModuleStub module)
        {
            lock (module.Log)
                return module.Log.ToArray();
        }

        /// <summary>Byte b of the EEPROM image, as the EEPROM Values grid shows it.</summary>
        public int Byte(int b)
        {
            string[] words = Find<TextBox>("EEVals").Text.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int word = Convert.ToInt32(words[b / 2], 16);
            return b % 2 == 0 ? word % 256 : word / 256;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Module.Dispose();
            Pump(50);
        }

        /// <summary>Run the window's messages for a while.</summary>
        public static void Pump(int ms)
        {
            DateTime until = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < until);
        }

        /// <summary>Run the window's messages until done() holds, failing after five seconds.</summary>
        public static void Until(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < until)
                Pump(20);
            Assert.True(done());
        }

        /// <summary>
        /// Act on the next modal window (message box, file dialog, About box) from a timer while
        /// the click that opens it runs; returns what the window showed.
        /// </summary>
        public static string OnDialog(Action open, Action<Form> act)
        {
            string seen = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                seen = dialog.Text + "\n" + string.Join("\n", All(dialog).Select(c => c.Text));
                act(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            return seen;
        }

        /// <summary>Answer the next file dialog with a path, as a user typing it would.</summary>
        public static void OnFileDialog(Action open, string path)
        {
            OnDialog(open, dialog =>
            {
                All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && !c.Text.StartsWith("Config File")).Text = path;
                All(dialog).OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        public static Control[] All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }
    }
}
