/*
 * Exercises the Test Controls pages, where each port's bit buttons, hex box and decimal box must
 * agree and each change is sent to the selected module's registers. The module's Registers are
 * keyed by port letter, with "!", "@", "#" or "$" in front for direction, pullup, threshold and
 * Schmitt. Refused entries must keep the focus and send nothing. Port reads and the auto-read
 * labels must show the register values.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrireRia.Net.Tests
{
    public class TestPageTests
    {
        [Fact]
        public void ValueBitsHexAndDecimalStayInStepAndSendThePort()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                h.Click("bTestValueBitA7");
                // Bits A7 and A0 give 0x81, which is 129.
                h.Click("bTestValueBitA0");
                Assert.Equal("81", h.Find<TextBox>("tbTestValueHexA").Text);
                Assert.Equal("129", h.Find<TextBox>("tbTestValueDecimalA").Text);
                Assert.True(h.Enter("tbTestValueHexB", "0F"));
                // 0x0F leaves bits B7 to B4 at 0 and sets B3 to B0. The list runs from B7 down.
                Assert.Equal(new[] { "0", "0", "0", "0", "1", "1", "1", "1" }, Enumerable.Range(0, 8).Select(n => h.Find<Button>("bTestValueBitB" + (7 - n)).Text));
                Assert.Equal("15", h.Find<TextBox>("tbTestValueDecimalB").Text);
                Assert.True(h.Enter("tbTestValueDecimalC", "255"));
                Assert.Equal("FF", h.Find<TextBox>("tbTestValueHexC").Text);
                // Sends run in the background, so the test waits until all three registers hold
                // the new values.
                Harness.Until(() => h.Module.Registers["A"] == 0x81 && h.Module.Registers["B"] == 0x0F && h.Module.Registers["C"] == 0xFF);
            }
        }

        [Fact]
        public void BadEntriesAreRefusedAndKeepTheFocus()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                // 300 exceeds a byte, "G1" is not hex, the empty entry has no value, and hex 100
                // is 256.
                foreach (string[] entry in new[] { new[] { "tbTestValueDecimalA", "300" }, new[] { "tbTestValueHexA", "G1" }, new[] { "tbTestValueDecimalA", "" }, new[] { "tbTestValueHexA", "100" } })
                {
                    h.Show(h.Find<TextBox>(entry[0]));
                    h.Find<TextBox>(entry[0]).Focus();
                    Harness.Pump(50);
                    // The log length is taken after the pump, so any later growth can only come
                    // from the refused entry.
                    int sent = Harness.Logged(h.Module).Length;
                    Assert.False(h.Enter(entry[0], entry[1]));
                    Assert.True(h.Find<TextBox>(entry[0]).Focused);
                    // The refused value does not reach the bits, and bit A7 stays at 0.
                    Assert.Equal("0", h.Find<Button>("bTestValueBitA7").Text);
                    Harness.Pump(50);
                    Assert.Equal(sent, Harness.Logged(h.Module).Length);
                    // Entering "0" leaves a valid value before the next bad entry.
                    Assert.True(h.Enter(entry[0], "0"));
                }
            }
        }

        [Fact]
        public void ReadPortsFillsAllFiveTestPages()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                h.Module.Registers["A"] = 0x01;
                // 0x02 sets direction bit B1, which shows "I". 0x04 sets threshold bit A2, which
                // shows "T". 0x03 shows as decimal "3" on the pullup page.
                h.Module.Registers["!B"] = 0x02;
                h.Module.Registers["@C"] = 0x03;
                h.Module.Registers["#A"] = 0x04;
                h.Module.Registers["$B"] = 0x05;
                h.Click("bReadPorts3");
                // One click reads all five pages, and the wait is on the value set last.
                Harness.Until(() => h.Find<TextBox>("tbTestSchmittHexB").Text == "05");
                Assert.Equal("01", h.Find<TextBox>("tbTestValueHexA").Text);
                Assert.Equal("I", h.Find<Button>("bTestDirectionBitB1").Text);
                Assert.Equal("3", h.Find<TextBox>("tbTestPullupDecimalC").Text);
                Assert.Equal("T", h.Find<Button>("bTestThresholdBitA2").Text);
            }
        }

        [Fact]
        public void DirectionPullupThresholdAndSchmittUseTheirOwnCaptionsAndMessages()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                // Each row gives the page, its register prefix, and the captions for a clear bit
                // and a set bit.
                foreach (string[] page in new[] { new[] { "Direction", "!", "OI" }, new[] { "Pullup", "@", "YN" }, new[] { "Threshold", "#", "CT" }, new[] { "Schmitt", "$", "SN" } })
                {
                    h.Click("bTest" + page[0] + "BitA0");
                    Assert.Equal(page[2].Substring(1), h.Find<Button>("bTest" + page[0] + "BitA0").Text);
                    Assert.Equal("01", h.Find<TextBox>("tbTest" + page[0] + "HexA").Text);
                    // 128 is 0x80, so only B7 is set and B6 keeps the clear-bit caption.
                    Assert.True(h.Enter("tbTest" + page[0] + "DecimalB", "128"));
                    Assert.Equal(page[2].Substring(1), h.Find<Button>("bTest" + page[0] + "BitB7").Text);
                    Assert.Equal(page[2].Substring(0, 1), h.Find<Button>("bTest" + page[0] + "BitB6").Text);
                    Harness.Until(() => h.Module.Registers[page[1] + "A"] == 0x01 && h.Module.Registers[page[1] + "B"] == 0x80);
                }
            }
        }

        [Fact]
        public void AutoReadShowsThePortsLiveValues()
        {
            using (Harness h = new Harness())
            {
                h.Select();
                h.Module.Registers["B"] = 0x12;
                h.Check("cbAutoRead", true);
                // Auto read refreshes the labels without a click, so the test waits for each value
                // to appear.
                Harness.Until(() => h.Find<Label>("lbTestValueAutoB").Text == "12");
                h.Module.Registers["C"] = 0x34;
                Harness.Until(() => h.Find<Label>("lbTestValueAutoC").Text == "34");
                h.Check("cbAutoRead", false);
                // The first pump lets any reply already in flight arrive. After the register
                // changes, another 300 ms must pass without the label following.
                Harness.Pump(200);
                h.Module.Registers["C"] = 0x56;
                Harness.Pump(300);
                Assert.Equal("34", h.Find<Label>("lbTestValueAutoC").Text);
            }
        }
    }
}
