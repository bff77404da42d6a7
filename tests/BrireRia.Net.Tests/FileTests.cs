/*
 * Drives a MainForm through Harness to test the config file format: one decimal number per line
 * for bytes 10 to 127 of the EEPROM image. Save must write that format, and Open must load it back
 * into every control and the grid. A short or out-of-range file must be refused with a dialog. The
 * print tests send the settings page to the default printer, pick up the new PDF from the spool
 * folder and match its text. xUnit builds a new FileTests for each test, so each test gets its own
 * temp folder, made in the constructor and deleted with its contents in Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace BrireRia.Net.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name keeps runs from sharing or reusing a folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "cfgtest" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes one decimal number per line, the format Save produces. The values are ints, so a
        /// test can write numbers that don't fit in a byte, such as 300.
        /// </summary>
        string Write(string name, params int[] bytes)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllLines(path, bytes.Select(b => b.ToString()));
            return path;
        }

        [Fact]
        public void SaveWritesBytes10To127OneDecimalALine()
        {
            using (Harness h = new Harness())
            {
                h.Check("cbAutoscanMaskEnable", false);
                Assert.True(h.Enter("tbProgrammablePort", "8016"));
                string path = Path.Combine(folder, "saved.cfg");
                Harness.OnFileDialog(() => h.Item("tsbSave").PerformClick(), path);
                // Range(10, 118) covers bytes 10 to 127, so the file must hold exactly 118 lines
                // in image order.
                Assert.Equal(Enumerable.Range(10, 118).Select(b => h.Byte(b).ToString()), File.ReadAllLines(path));
                // Byte 10 is 4: clearing the AutoScan box sets only bit 0x04. Byte 11 stays 0.
                Assert.Equal(new[] { "4", "0" }, File.ReadAllLines(path).Take(2));
                Assert.Equal(new[] { "80", "31" }, File.ReadAllLines(path).Skip(48).Take(2));
            }
        }

        [Fact]
        public void OpenLoadsEveryControlAndTheGridAndSavesTheSameFile()
        {
            using (Harness h = new Harness())
            {
                // Byte n of the file's range holds n, so each control shows its own address.
                string path = Write("made.cfg", Enumerable.Range(10, 118).ToArray());
                Harness.OnFileDialog(() => h.Item("openConfigFileToolStripMenuItem").PerformClick(), path);
                // tbFixedIP1 shows byte 12, and tbGwayIP4 shows byte 0x36 + 3 = 57.
                Assert.Equal("12", h.Find<TextBox>("tbFixedIP1").Text);
                Assert.Equal("57", h.Find<TextBox>("tbGwayIP4").Text);
                // The port is 59 * 256 + 58 = 15162. tbProgramValueHexA shows byte 17 as hex 11.
                Assert.Equal("15162", h.Find<TextBox>("tbProgrammablePort").Text);
                Assert.Equal("11", h.Find<TextBox>("tbProgramValueHexA").Text);
                Assert.Equal("30", h.Find<TextBox>("tbProgramSchmittDecimalC").Text);
                Assert.Equal("34", h.Find<TextBox>("tbAutoscanMaskDecimalC").Text);
                Assert.Equal("35", h.Find<TextBox>("tbAutoscanFilterCount").Text);
                // The scan period is 37 * 256 + 36 = 9508. The MAC's sixth byte is 0x26 + 5 =
                // 0x2B, shown in hex.
                Assert.Equal("9508", h.Find<TextBox>("tbAutoscanScanPeriod").Text);
                Assert.Equal("2B", h.Find<TextBox>("tbAutoscanMAC6").Text);
                // The target port is 49 * 256 + 48 = 12592.
                Assert.Equal("12592", h.Find<TextBox>("tbAutoscanTargetPort").Text);
                // Byte 10 = 1010b: fixed IP and AutoScan on, power-up settings off.
                Assert.True(h.Find<CheckBox>("cbEnableFixedIP").Checked);
                Assert.False(h.Find<CheckBox>("cbProgramSchmittEnable").Checked);
                Assert.True(h.Find<CheckBox>("cbAutoscanMaskEnable").Checked);
                // Word N is high byte 2N+1 then low byte 2N, eight words a line.
                string[] lines = h.Find<TextBox>("EEVals").Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal(8, lines.Length);
                // Words 0 to 4 are bytes 0 to 9, which the file does not cover, so they stay 0000.
                // Word 5 is bytes 11 and 10, which gives 0B0A.
                Assert.Equal("0000 0000 0000 0000 0000 0B0A 0D0C 0F0E", lines[0]);
                Assert.Equal("1110 1312 1514 1716 1918 1B1A 1D1C 1F1E", lines[1]);
                string again = Path.Combine(folder, "again.cfg");
                Harness.OnFileDialog(() => h.Item("saveConfigFileToolStripMenuItem").PerformClick(), again);
                // Byte-for-byte equality shows that Open and Save use the same 118-byte range and
                // order.
                Assert.Equal(File.ReadAllText(path), File.ReadAllText(again));
            }
        }

        [Fact]
        public void AShortOrBadFileWarnsAndChangesNoControl()
        {
            using (Harness h = new Harness())
            {
                // short.cfg has 20 lines, fewer than 118. bad.cfg has the right count, but 300
                // does not fit in a byte.
                string[] files = { Write("short.cfg", Enumerable.Repeat(9, 20).ToArray()), Write("bad.cfg", Enumerable.Repeat(300, 118).ToArray()) };
                foreach (string path in files)
                {
                    string seen = null;
                    // Both dialogs are answered: the file dialog gets path, and the warning that
                    // follows is closed. seen takes the text OnDialog returns.
                    Harness.OnFileDialog(() => seen = Harness.OnDialog(() => h.Item("tsbOpen").PerformClick(), d => d.Close()), path);
                    Assert.StartsWith("Load Config file", seen);
                    // Byte 12 still shows 0 and the fixed IP box is still checked, so neither file
                    // changed a control.
                    Assert.Equal("0", h.Find<TextBox>("tbFixedIP1").Text);
                    Assert.True(h.Find<CheckBox>("cbEnableFixedIP").Checked);
                }
                // Byte 10 read before the failure stays; a box checked afterwards still enables its feature.
                string[] boxes = { "cbEnableFixedIP", "cbProgramValueEnable", "cbAutoscanMaskEnable" };
                foreach (string box in boxes)
                    h.Check(box, false);
                Harness.OnFileDialog(() => Harness.OnDialog(() => h.Item("tsbOpen").PerformClick(), d => d.Close()), Write("zero.cfg", 0));
                foreach (string box in boxes)
                    h.Check(box, true);
                Assert.Equal(0, h.Byte(10));
            }
        }

        /// <summary>Runs print and returns the text of the page it printed on the default printer.</summary>
        static string Printed(Action print)
        {
            // Uses a PDF folder under HOME as the spool. The files already there are recorded so
            // that only the new one is read.
            string spool = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(spool);
            string[] before = Directory.GetFiles(spool);
            print();
            // Waits for a new file to appear. Single() then fails the test if printing made more
            // than one.
            Harness.Until(() => Directory.GetFiles(spool).Except(before).Any());
            string pdf = Directory.GetFiles(spool).Except(before).Single();
            Harness.Pump(1000);
            // -layout keeps the page's columns, and "-" sends the text to standard output. Output
            // is read to the end before WaitForExit, so a full pipe cannot stall the process.
            Process text = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string page = text.StandardOutput.ReadToEnd();
            text.WaitForExit();
            return page;
        }

        [Fact]
        public void PrintPrintsThePageBuiltFromTheSettings()
        {
            using (Harness h = new Harness())
            {
                Assert.True(h.Enter("tbFixedIP1", "10"));
                h.Check("cbProgramValueEnable", false);
                string page = Printed(() => h.Item("printConfigFileToolStripMenuItem").PerformClick());
                Assert.Matches(@"Fixed IP Address\s+Enabled", page);
                // tbFixedIP1 = 10, with the other three bytes still 0, prints as 10.0.0.0.
                Assert.Matches(@"IP Address\s+10\.0\.0\.0", page);
                Assert.Matches(@"Power-Up Settings\s+Disabled", page);
                Assert.Matches(@"AutoScan\s+Enabled", page);
            }
        }

        [Fact]
        public void PrintPreviewShowsThePageAndItsButtonsPrintAndClose()
        {
            using (Harness h = new Harness())
            {
                // 129 = 0x81 = 10000001b, so the page must show bits 1 0 0 0 0 0 0 1 and hex 81.
                Assert.True(h.Enter("tbProgramValueDecimalB", "129"));
                Form preview = null;
                string page = null;
                Harness.OnDialog(() => h.Item("tsbPrintPreview").PerformClick(), d =>
                {
                    preview = d;
                    Assert.NotNull(((PrintPreviewControl)d.Controls["printPreviewControl1"]).Document);
                    ToolStrip tools = (ToolStrip)d.Controls["toolStrip1"];
                    // Prints from the preview's own toolbar; tsbExit must then close or hide the
                    // dialog, which the asserts after OnDialog check.
                    page = Printed(() => tools.Items["tsbPrint"].PerformClick());
                    tools.Items["tsbExit"].PerformClick();
                });
                Assert.IsType<ConfigPrint>(preview);
                Assert.True(preview.IsDisposed || !preview.Visible);
                Assert.Matches(@"Value Port B\s+1 0 0 0 0 0 0 1\s+81", page);
            }
        }
    }
}
