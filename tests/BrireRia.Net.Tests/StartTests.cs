/*
 * Checks what the main window shows once the Harness has started it: title, menus, tab pages and
 * where each grid's controls sit. It also covers the scan run on first activation, the About box,
 * the debug console and shutdown through Exit. Reflection over the private control fields of
 * MainForm ties each declared control to the one found under the same name in the window.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrireRia.Net.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLaysEveryControlOnItsPageAndScansByItself()
        {
            using (Harness h = new Harness())
            {
                Assert.EndsWith(" Version 2.0", h.Form.Text);
                Assert.Equal(new[] { "&File", "&Module", "&Help" }, h.Find<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Test Controls", "Program Settings", "AutoScan", "EEPROM Values" }, h.Find<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(5, h.Find<TabControl>("tcTestControls").TabCount);
                Assert.Equal(6, h.Find<TabControl>("tabControl2").TabCount);
                // Every control the window declares stands in the window, under its own name.
                foreach (FieldInfo field in typeof(MainForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => typeof(Control).IsAssignableFrom(f.FieldType) && f.Name != "debug"))
                    Assert.True(h.Form.Controls.Find(field.Name, true).SequenceEqual(new[] { field.GetValue(h.Form) }), field.Name);
                // Each grid's controls stand on its own page.
                string[] groups = { "TestValue", "TestDirection", "TestPullup", "TestThreshold", "TestSchmitt", "ProgramValue", "ProgramDirection", "ProgramPullup", "ProgramThreshold", "ProgramSchmitt" };
                // Groups 0 to 4 sit on tabPage5 to tabPage9 (5 + g), and groups 5 to 9 on
                // tabPage11 to tabPage15 (6 + g). For example, g = 5 gives tabPage11.
                for (int g = 0; g < groups.Length; g++)
                {
                    TabPage page = h.Find<TabPage>("tabPage" + (g < 5 ? 5 + g : 6 + g));
                    foreach (string port in new[] { "A", "B", "C" })
                    {
                        Assert.Same(page, h.Find<TextBox>("tb" + groups[g] + "Hex" + port).Parent);
                        Assert.Same(page, h.Find<TextBox>("tb" + groups[g] + "Decimal" + port).Parent);
                        for (int n = 0; n < 8; n++)
                            Assert.Same(page, h.Find<Button>("b" + groups[g] + "Bit" + port + n).Parent);
                    }
                }
                // The scan at first activation found the stand-in.
                Assert.Contains("discover from 127.0.0.1:2424", Harness.Logged(h.Module));
                // The scan fills the module drop-down without any click.
                Assert.Equal("02-00-00-00-00-01   127.0.0.2", h.Modules.DropDownItems[0].Text);
            }
        }

        [Fact]
        public void ExitClosesTheWindowTheDebugConsoleAndTheSocket()
        {
            using (Harness h = new Harness())
            {
                // The debug console is opened first so Exit has to dispose it as well.
                h.Item("miDebug").PerformClick();
                Form debug = Application.OpenForms.Cast<Form>().Single(f => f.Name == "DebugForm");
                h.Item("exitToolStripMenuItem").PerformClick();
                // Pumping messages lets the close and disposal run before the checks.
                Harness.Pump(50);
                Assert.True(h.Form.IsDisposed, "main");
                Assert.True(debug.IsDisposed, "debug");
                h.Module.Dispose();
                // No socket holds the port any more, so one that does not share it can bind it.
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    socket.Bind(new IPEndPoint(IPAddress.Any, 2424));
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            using (Harness h = new Harness())
            {
                // OnDialog closes the About box by pressing its OK button and returns the dialog's
                // text.
                string seen = Harness.OnDialog(() => h.Item("tsbHelp").PerformClick(),
                    d => Harness.All(d).OfType<Button>().Single(b => b.Text == "OK").PerformClick());
                Assert.Contains("BrireRia.Net\nVersion 2.0", seen);
            }
        }

        [Fact]
        public void DebugConsoleListsDatagramsAndClosingOnlyHidesIt()
        {
            using (Harness h = new Harness())
            {
                h.Item("miDebug").PerformClick();
                Form debug = Application.OpenForms.Cast<Form>().Single(f => f.Name == "DebugForm");
                Assert.True(debug.Visible);
                ListBox list = (ListBox)debug.Controls["lbData"];
                // Each console line is the sender's address and port, two spaces, then the
                // datagram's bytes in dashed hex.
                Assert.Contains("127.0.0.2:2424  49-4F-32-34-02-00-00-00-00-01-02-00", list.Items.Cast<string>());
                // Closing only hides the console, so the same form object is shown again by the
                // next click.
                debug.Close();
                Harness.Pump(20);
                Assert.False(debug.Visible);
                Assert.False(debug.IsDisposed);
                h.Item("miDebug").PerformClick();
                Assert.True(debug.Visible);
            }
        }
    }
}
