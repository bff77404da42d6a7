/*
 * Drives the module menu and toolbar of the main window through a Harness that owns the window and
 * a ModuleStub answering at 127.0.0.2. Each check then looks at both the form and the stub's
 * EEPROM, registers and log. Each test opens its own Harness in a using block, so the window and
 * sockets close when the test ends. Most tests call Select first, because reading, writing,
 * rebooting and port reads all need a chosen module. Background work is awaited with
 * Harness.Until. Error dialogs are closed through Harness.OnDialog, whose returned text the
 * assertions check.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BrireRia.Net.Stubs;
using Xunit;

namespace BrireRia.Net.Tests
{
    public class ModuleTests
    {
        [Fact]
        public void ScanListsEachModuleAndNoneAnsweringLeavesNoModulesFound()
        {
            using (Harness h = new Harness())
            {
                // Single throws unless exactly one module answered the scan. The item text is the
                // MAC address, three spaces, then the IP address, and the Tag keeps the bare IP
                // string.
                h.Item("miScanForModules").PerformClick();
                ToolStripItem item = h.Modules.DropDownItems.Cast<ToolStripItem>().Single();
                Assert.Equal("02-00-00-00-00-01   127.0.0.2", item.Text);
                Assert.Equal("127.0.0.2", item.Tag);
                // Once the module is disposed nothing answers, so a second scan from the toolbar
                // must empty the list and put the fallback caption on the drop-down.
                h.Module.Dispose();
                h.Item("tsbSearch").PerformClick();
                Assert.Empty(h.Modules.DropDownItems);
                Assert.Equal("No modules found", h.Modules.Text);
            }
        }

        [Fact]
        public void SelectShowsTheModuleEnablesItsItemsAndReadsItsSettings()
        {
            using (Harness h = new Harness())
            {
                // These bytes go into the module before Select, so the read done at selection must
                // bring them in. Bytes 12 to 15 become 10.1.2.3.
                byte[] settings = { 10, 1, 2, 3 };
                Array.Copy(settings, 0, h.Module.EEPROM, 12, 4);
                // 0x06 is binary 110: bit 0 is clear, so fixed IP shows checked. Bits 1 and 2 are
                // set, so the program-value and autoscan-mask boxes show unchecked, matching the
                // masks 0x01, 0x02 and 0x04 used in SettingsTests.
                h.Module.EEPROM[10] = 0x06;
                h.Module.EEPROM[17] = 0x5A;
                h.Module.EEPROM[0x23] = 7;
                h.Select();
                Assert.Equal("127.0.0.2", h.Find<Label>("lDeviceIP").Text);
                Assert.True(h.Item("tsbRead").Enabled && h.Item("tsbWrite").Enabled && h.Item("tsbReset").Enabled);
                Assert.True(h.Item("miReadFromModule").Enabled && h.Item("miWriteToModule").Enabled && h.Item("miRebootModule").Enabled);
                Assert.Equal(new[] { "10", "1", "2", "3" }, new[] { "tbFixedIP1", "tbFixedIP2", "tbFixedIP3", "tbFixedIP4" }.Select(n => h.Find<TextBox>(n).Text));
                Assert.True(h.Find<CheckBox>("cbEnableFixedIP").Checked);
                Assert.False(h.Find<CheckBox>("cbProgramValueEnable").Checked);
                Assert.False(h.Find<CheckBox>("cbAutoscanMaskEnable").Checked);
                // 0x5A is 0101 1010, so bit A6 is set and its button shows "1".
                Assert.Equal("5A", h.Find<TextBox>("tbProgramValueHexA").Text);
                Assert.Equal("1", h.Find<Button>("bProgramValueBitA6").Text);
                Assert.Equal("7", h.Find<TextBox>("tbAutoscanFilterCount").Text);
                Assert.Equal(0x5A, h.Byte(17));
                Assert.Equal(0, h.Find<ProgressBar>("pbWriteStatus").Value);
            }
        }

        [Fact]
        public void ReadFetchesTheModulesCurrentBytes()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                // These bytes change after Select, so only the explicit Read can pick them up.
                // Bytes 58 and 59 form the little-endian word 0x1F50, which is 8016.
                h.Module.EEPROM[0x3A] = 0x50;
                h.Module.EEPROM[0x3B] = 0x1F;
                h.Module.EEPROM[127] = 0xEE;
                h.Item("tsbRead").PerformClick();
                Assert.Equal("8016", h.Find<TextBox>("tbProgrammablePort").Text);
                Assert.Equal(0xEE, h.Byte(127));
                // A module that stops answering, at once or after the first word, ends the read with a warning.
                h.Module.Dispose();
                // On the second pass this client sends a four-byte 'R' reply to the application's
                // port 2424, so the read gets one answer before the silence.
                using (UdpClient first = new UdpClient())
                {
                    foreach (bool answered in new[] { false, true })
                    {
                        string seen = Harness.OnDialog(() =>
                        {
                            if (answered)
                                first.Send(new byte[] { (byte)'R', 0, 0, 0 }, 4, "127.0.0.1", 2424);
                            h.Item("tsbRead").PerformClick();
                        }, d => d.Close());
                        // Both passes must end in the warning dialog whose text begins with this
                        // title.
                        Assert.StartsWith("Read Settings from Module\n", seen);
                    }
                }
                // The failed reads leave the value from the good read untouched.
                Assert.Equal("8016", h.Find<TextBox>("tbProgrammablePort").Text);
            }
        }

        [Fact]
        public void WriteSendsWords5To63AndAReadReturnsThem()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                // Enter returns true only when the entry is accepted.
                Assert.True(h.Enter("tbProgramValueHexA", "A5"));
                Assert.True(h.Enter("tbAutoscanScanPeriod", "1000"));
                h.Click("bWriteEE1");
                // The wait ends once byte 17 holds 0xA5 and byte 0x25 holds 0x03, the high byte of
                // 1000 = 0x03E8. The module must also no longer accept writes, which marks the end
                // of the write.
                Harness.Until(() => h.Module.EEPROM[17] == 0xA5 && h.Module.EEPROM[0x25] == 0x03 && !h.Module.WritesEnabled);
                // All 128 module bytes must equal the form's copy afterwards.
                Assert.Equal(Enumerable.Range(0, 128).Select(h.Byte), h.Module.EEPROM.Select(b => (int)b));
                // The module logs each write as "write word N ...", and word 4 must never appear.
                Assert.DoesNotContain(Harness.Logged(h.Module), l => l.StartsWith("write word 4 "));
                Assert.Equal(0, h.Find<ProgressBar>("pbWriteStatus").Value);
                h.Click("bReadEE1");
                Assert.Equal("A5", h.Find<TextBox>("tbProgramValueHexA").Text);
                Assert.Equal("1000", h.Find<TextBox>("tbAutoscanScanPeriod").Text);
            }
        }

        [Fact]
        public void WriteWritesAWordAgainWhenItReadsBackWrong()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                // Word 5 now differs from the module's, and its first write is lost.
                h.Check("cbEnableFixedIP", true);
                // DropWrites = 1 makes the module lose one write.
                h.Module.DropWrites = 1;
                h.Item("miWriteToModule").PerformClick();
                Harness.Until(() => !h.Module.WritesEnabled);
                // Word 5 is logged twice: the lost write, then the rewrite after its read-back
                // came out wrong.
                Assert.Equal(2, Harness.Logged(h.Module).Count(l => l.StartsWith("write word 5 ")));
                Assert.Equal(Enumerable.Range(0, 128).Select(h.Byte), h.Module.EEPROM.Select(b => (int)b));
            }
        }

        [Fact]
        public void RebootRestartsTheModule()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                h.Item("tsbReset").PerformClick();
                Harness.Until(() => h.Module.Reboots == 1);
            }
        }

        [Fact]
        public void ANewPortNumberMovesTheTrafficAndTextChangesNothing()
        {
            // A second ModuleStub on the same address but port 2425 receives only traffic sent to
            // that port.
            using (Harness h = new Harness())
            using (ModuleStub other = new ModuleStub(IPAddress.Parse(Harness.ModuleAddress), 2425))
            {
                h.Select();
                ToolStripTextBox port = (ToolStripTextBox)h.Item("tbDestinationPort");
                string[] texts = { "2425", "abc", "70000" };
                // "2425" moves the traffic to the second module. "abc" is not a number and 70000
                // is above 65535, so both are expected to leave the port at 2425.
                foreach (string text in texts)
                {
                    port.Focus();
                    port.Text = text;
                    // Moving the focus away makes the typed text take effect before the read.
                    h.Find<Button>("bReadPorts0").Focus();
                    h.Click("bReadPorts0");
                    // The second module's count of port-C reads must reach 1, 2, then 3, the index
                    // of the text plus one.
                    Harness.Until(() => Harness.Logged(other).Count(l => l == "read $C -> 00") == Array.IndexOf(texts, text) + 1);
                }
                // The first module never saw a port read.
                Assert.DoesNotContain("read $C -> 00", Harness.Logged(h.Module));
            }
        }
    }
}
