/*
 * Checks that editing the Program Settings, network and AutoScan controls rewrites the form's copy
 * of the module bytes, which h.Byte reads. Out-of-range entries are refused with an Input Error
 * dialog and Enter returning false. The edits run without a selected module, and Select is called
 * only before the buttons that copy addresses into the fields.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrireRia.Net.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void PowerUpBitsHexAndDecimalChangeTheirBytes()
        {
            using (Harness h = new Harness())
            {
                // Page, first byte (port A; B and C follow 5 and 10 bytes on), captions.
                foreach (object[] page in new[] { new object[] { "Value", 17, "01" }, new object[] { "Direction", 16, "OI" }, new object[] { "Pullup", 19, "YN" }, new object[] { "Threshold", 18, "CT" }, new object[] { "Schmitt", 20, "SN" } })
                {
                    int first = (int)page[1];
                    // On a fresh form, clicking bit A0 turns the first byte from 0 into 1.
                    h.Click("bProgram" + page[0] + "BitA0");
                    Assert.Equal(1, h.Byte(first));
                    // 0xC3 is 1100 0011, so bit C7 is set and shows the second caption letter.
                    Assert.True(h.Enter("tbProgram" + page[0] + "HexC", "C3"));
                    Assert.Equal(0xC3, h.Byte(first + 10));
                    Assert.Equal(((string)page[2]).Substring(1), h.Find<Button>("bProgram" + page[0] + "BitC7").Text);
                    // 200 decimal is 0xC8, written to the B byte five on from the first.
                    Assert.True(h.Enter("tbProgram" + page[0] + "DecimalB", "200"));
                    Assert.Equal(200, h.Byte(first + 5));
                    Assert.Equal("C8", h.Find<TextBox>("tbProgram" + page[0] + "HexB").Text);
                }
            }
        }

        [Fact]
        public void OnePowerUpEnableBoxSetsAllFiveAndAClearBitEnables()
        {
            using (Harness h = new Harness())
            {
                string[] boxes = { "cbProgramValueEnable", "cbProgramDirectionEnable", "cbProgramPullupEnable", "cbProgramThresholdEnable", "cbProgramSchmittEnable" };
                // All five power-up boxes start checked.
                Assert.True(boxes.All(b => h.Find<CheckBox>(b).Checked));
                // Unchecking any one box unchecks all five and sets bit 1 of byte 10, giving 0x02.
                // Checking any one box checks them all again and clears that bit.
                h.Check("cbProgramThresholdEnable", false);
                Assert.True(boxes.All(b => !h.Find<CheckBox>(b).Checked));
                Assert.Equal(0x02, h.Byte(10));
                h.Check("cbProgramValueEnable", true);
                Assert.True(boxes.All(b => h.Find<CheckBox>(b).Checked));
                Assert.Equal(0x00, h.Byte(10));
            }
        }

        [Fact]
        public void NetworkSettingsChangeTheirBytesAndBadEntriesAreRefused()
        {
            using (Harness h = new Harness())
            {
                // Bit 0 of byte 10 is set when fixed IP is off: unchecked gives 0x01, checked
                // gives 0x00.
                h.Check("cbEnableFixedIP", false);
                Assert.Equal(0x01, h.Byte(10));
                h.Check("cbEnableFixedIP", true);
                Assert.Equal(0x00, h.Byte(10));
                string[] octets = { "192", "168", "1", "50" };
                // The second string is the first byte of each address: fixed IP at 12, mask at 50,
                // gateway at 54. Each octet lands in the next byte.
                foreach (string[] box in new[] { new[] { "tbFixedIP", "12" }, new[] { "tbMaskIP", "50" }, new[] { "tbGwayIP", "54" } })
                {
                    for (int i = 0; i < 4; i++)
                        Assert.True(h.Enter(box[0] + (i + 1), octets[i]));
                    Assert.Equal(new[] { 192, 168, 1, 50 }, Enumerable.Range(int.Parse(box[1]), 4).Select(h.Byte));
                }
                // 8016 = 0x1F50, stored low byte first: 0x50 at 58, 0x1F at 59.
                Assert.True(h.Enter("tbProgrammablePort", "8016"));
                Assert.Equal(new[] { 0x50, 0x1F }, new[] { h.Byte(58), h.Byte(59) });
                // 256 does not fit an octet and 70000 is above 65535. Each is refused, Enter
                // returns false, and the dialog caption starts with Input Error.
                foreach (string[] bad in new[] { new[] { "tbMaskIP2", "256" }, new[] { "tbProgrammablePort", "70000" } })
                {
                    bool left = true;
                    string seen = Harness.OnDialog(() => left = h.Enter(bad[0], bad[1]), d => d.Close());
                    Assert.False(left);
                    Assert.StartsWith("Input Error", seen);
                    // A valid value goes back into the box before the next step.
                    h.Find<TextBox>(bad[0]).Text = "0";
                }
                h.Select();
                h.Click("bUseCurrentIP");
                Assert.Equal("127", h.Find<TextBox>("tbFixedIP1").Text);
                Assert.Equal(new[] { 127, 0, 0, 2 }, Enumerable.Range(12, 4).Select(h.Byte));
            }
        }

        [Fact]
        public void AutoScanSettingsChangeTheirBytesAndTargetMeFillsThisComputer()
        {
            using (Harness h = new Harness())
            {
                // The autoscan mask uses bit 2 of byte 10, so unchecking gives 0x04.
                h.Check("cbAutoscanMaskEnable", false);
                Assert.Equal(0x04, h.Byte(10));
                // Mask bit B3 sets 0x08 in byte 33.
                h.Click("bAutoscanMaskBitB3");
                Assert.Equal(0x08, h.Byte(33));
                Assert.True(h.Enter("tbAutoscanFilterCount", "7"));
                Assert.True(h.Enter("tbAutoscanScanPeriod", "1000"));
                Assert.True(h.Enter("tbAutoscanIP4", "9"));
                Assert.True(h.Enter("tbAutoscanTargetPort", "8080"));
                Assert.True(h.Enter("tbAutoscanMAC6", "A5"));
                // The filter count is at 35. The scan period 1000 = 0x03E8 is stored low byte
                // first as E8, 03 at 36 and 37.
                Assert.Equal(new[] { 7, 0xE8, 0x03 }, new[] { h.Byte(35), h.Byte(36), h.Byte(37) });
                // MAC6 sits at 43 and the four IP octets at 44 to 47, with only the fourth set to
                // 9. Port 8080 = 0x1F90 is stored as 0x90, 0x1F at 48 and 49.
                Assert.Equal(new[] { 0xA5, 0, 0, 0, 9, 0x90, 0x1F }, Enumerable.Range(43, 7).Select(h.Byte));
                bool left = true;
                // 256 does not fit the one-byte filter count.
                Assert.StartsWith("Input Error", Harness.OnDialog(() => left = h.Enter("tbAutoscanFilterCount", "256"), d => d.Close()));
                Assert.False(left);
                h.Find<TextBox>("tbAutoscanFilterCount").Text = "7";
                h.Select();
                h.Click("bAutoscanTargetMe");
                // The fill shows up after the click, so the test waits for the first octet.
                Harness.Until(() => h.Find<TextBox>("tbAutoscanIP1").Text == "127");
                Assert.Equal("2424", h.Find<TextBox>("tbAutoscanTargetPort").Text);
                Assert.Equal("00", h.Find<TextBox>("tbAutoscanMAC6").Text);
                Assert.Equal(new[] { 0, 127, 0, 0, 1, 0x78, 0x09 }, Enumerable.Range(43, 7).Select(h.Byte));
            }
        }
    }
}
