/*
 * Drives the Test tab's bit buttons and hex and decimal boxes for the pull-up, threshold and
 * Schmitt settings of ports A, B and C, and can push each byte straight to the device. A click
 * flips the clicked label, rebuilds that port's byte from all eight labels (bit 7 weighted 128
 * down to bit 0 weighted 1), and writes the byte into the port's hex and decimal boxes. When
 * _deviceEP is set, the handler then sends a three-byte packet through _udp. The packet is a
 * command character ('@' for pull-up, '#' for threshold, '$' for Schmitt), then the port letter,
 * then the byte in place of a trailing space. The Validating handlers pass the typed text, the
 * matching updateTest method and that same three-character string to validateValue, and cancel
 * validation when it returns false.
 */
using System;
using System.Windows.Forms;

namespace BrireRia.Net
{
    partial class MainForm
    {
        #region TestBitPullup
        /// <summary>
        /// Toggles a live port A pull-up bit between "Y" and "N". The rule is inverted: "N" sets
        /// the bit, so a port with every label at "Y" yields 0.
        /// </summary>
        private void bTestPullupBitA_Click(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException for a sender that is not a Button.
            Button o = (Button)sender;
            // Any label other than "Y", including an empty one, becomes "Y".
            if (o.Text == "Y")
                o.Text = "N";
            else
                o.Text = "Y";

            // The byte is summed from all eight labels after the toggle. Example: A7 and A0 at "N"
            // give 129.
            Byte working = 0x00;
            if (bTestPullupBitA7.Text == "N")
                working += 128;
            if (bTestPullupBitA6.Text == "N")
                working += 64;
            if (bTestPullupBitA5.Text == "N")
                working += 32;
            if (bTestPullupBitA4.Text == "N")
                working += 16;
            if (bTestPullupBitA3.Text == "N")
                working += 8;
            if (bTestPullupBitA2.Text == "N")
                working += 4;
            if (bTestPullupBitA1.Text == "N")
                working += 2;
            if (bTestPullupBitA0.Text == "N")
                working += 1;

            // "X2" gives two uppercase hex digits with no prefix, so 10 shows as "0A". That is why
            // the hex validators prepend "0x" when they read this box back.
            tbTestPullupHexA.Text = working.ToString("X2");
            // The decimal box gets the plain base-10 form, 0 to 255.
            tbTestPullupDecimalA.Text = working.ToString();

            // Without a device endpoint the boxes still update but nothing is sent. The display is
            // refreshed before any send, so it shows the new byte even if Send throws.
            if (_deviceEP != null)
            {
                // The three ASCII characters encode to exactly three bytes, and the last slot is
                // overwritten next.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("@A ");
                // The space placeholder becomes the raw byte, so for 129 the packet bytes are 0x40
                // ('@'), 0x41 ('A'), 0x81.
                buffer[2] = working;
                // Sends the whole three-byte buffer to _deviceEP. Nothing here waits for or reads
                // a reply.
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        private void bTestPullupBitB_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "Y")
                o.Text = "N";
            else
                o.Text = "Y";

            // Example: B3 alone at "N" gives 8, shown as "08" and "8".
            Byte working = 0x00;
            if (bTestPullupBitB7.Text == "N")
                working += 128;
            if (bTestPullupBitB6.Text == "N")
                working += 64;
            if (bTestPullupBitB5.Text == "N")
                working += 32;
            if (bTestPullupBitB4.Text == "N")
                working += 16;
            if (bTestPullupBitB3.Text == "N")
                working += 8;
            if (bTestPullupBitB2.Text == "N")
                working += 4;
            if (bTestPullupBitB1.Text == "N")
                working += 2;
            if (bTestPullupBitB0.Text == "N")
                working += 1;

            tbTestPullupHexB.Text = working.ToString("X2");
            tbTestPullupDecimalB.Text = working.ToString();

            // The same null-endpoint check applies, so the port B boxes update even when no device
            // is set.
            if (_deviceEP != null)
            {
                // The buffer is '@', 'B', then the byte in slot 2.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("@B ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        private void bTestPullupBitC_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "Y")
                o.Text = "N";
            else
                o.Text = "Y";

            // Example: every C label at "N" gives 255, shown as "FF".
            Byte working = 0x00;
            if (bTestPullupBitC7.Text == "N")
                working += 128;
            if (bTestPullupBitC6.Text == "N")
                working += 64;
            if (bTestPullupBitC5.Text == "N")
                working += 32;
            if (bTestPullupBitC4.Text == "N")
                working += 16;
            if (bTestPullupBitC3.Text == "N")
                working += 8;
            if (bTestPullupBitC2.Text == "N")
                working += 4;
            if (bTestPullupBitC1.Text == "N")
                working += 2;
            if (bTestPullupBitC0.Text == "N")
                working += 1;

            tbTestPullupHexC.Text = working.ToString("X2");
            tbTestPullupDecimalC.Text = working.ToString();

            if (_deviceEP != null)
            {
                // The third character is replaced by the port C byte before sending.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("@C ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        private void tbTestPullupHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestPullupHexA.Text, new UpdateValues(updateTestPullupA), "@A ");
        }

        /// <summary>
        /// Decimal entry goes unprefixed to the same update method and command string as the hex
        /// box.
        /// </summary>
        private void tbTestPullupDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestPullupDecimalA.Text, new UpdateValues(updateTestPullupA), "@A ");
        }

        private void tbTestPullupHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestPullupHexB.Text, new UpdateValues(updateTestPullupB), "@B ");
        }

        /// <summary>
        /// Port B pull-up decimal entry with the same command string.
        /// </summary>
        private void tbTestPullupDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestPullupDecimalB.Text, new UpdateValues(updateTestPullupB), "@B ");
        }

        private void tbTestPullupHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestPullupHexC.Text, new UpdateValues(updateTestPullupC), "@C ");
        }

        /// <summary>
        /// Port C pull-up decimal entry with the same command string.
        /// </summary>
        private void tbTestPullupDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestPullupDecimalC.Text, new UpdateValues(updateTestPullupC), "@C ");
        }
        #endregion

        #region TestThreshold
        /// <summary>
        /// Toggles a live port A threshold bit between "T" and "C", where "T" sets the bit, then
        /// shows the byte and sends it.
        /// </summary>
        private void bTestThresholdBitA_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            // Any text other than "T" becomes "T".
            if (o.Text == "T")
                o.Text = "C";
            else
                o.Text = "T";

            // Example: A5 and A4 at "T" give 32 + 16 = 48, shown as "30" in hex.
            Byte working = 0x00;
            if (bTestThresholdBitA7.Text == "T")
                working += 128;
            if (bTestThresholdBitA6.Text == "T")
                working += 64;
            if (bTestThresholdBitA5.Text == "T")
                working += 32;
            if (bTestThresholdBitA4.Text == "T")
                working += 16;
            if (bTestThresholdBitA3.Text == "T")
                working += 8;
            if (bTestThresholdBitA2.Text == "T")
                working += 4;
            if (bTestThresholdBitA1.Text == "T")
                working += 2;
            if (bTestThresholdBitA0.Text == "T")
                working += 1;

            // The hex box is written without a prefix, and the threshold validators add "0x" when
            // reading it.
            tbTestThresholdHexA.Text = working.ToString("X2");
            tbTestThresholdDecimalA.Text = working.ToString();

            // No packet goes out while _deviceEP is null.
            if (_deviceEP != null)
            {
                // '#' marks threshold packets, the port letter follows, and the space is then
                // replaced by the byte.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("#A ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        /// <summary>
        /// Port B live threshold toggle, which sends "#B" plus the byte.
        /// </summary>
        private void bTestThresholdBitB_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "T")
                o.Text = "C";
            else
                o.Text = "T";

            // Example: B0 alone at "T" gives 1, shown as "01".
            Byte working = 0x00;
            if (bTestThresholdBitB7.Text == "T")
                working += 128;
            if (bTestThresholdBitB6.Text == "T")
                working += 64;
            if (bTestThresholdBitB5.Text == "T")
                working += 32;
            if (bTestThresholdBitB4.Text == "T")
                working += 16;
            if (bTestThresholdBitB3.Text == "T")
                working += 8;
            if (bTestThresholdBitB2.Text == "T")
                working += 4;
            if (bTestThresholdBitB1.Text == "T")
                working += 2;
            if (bTestThresholdBitB0.Text == "T")
                working += 1;

            tbTestThresholdHexB.Text = working.ToString("X2");
            tbTestThresholdDecimalB.Text = working.ToString();

            if (_deviceEP != null)
            {
                // The buffer is '#', 'B', then the byte.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("#B ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        /// <summary>
        /// Port C live threshold toggle, which sends "#C" plus the byte.
        /// </summary>
        private void bTestThresholdBitC_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "T")
                o.Text = "C";
            else
                o.Text = "T";

            // Example: all C labels at "C" give 0, shown as "00" and "0".
            Byte working = 0x00;
            if (bTestThresholdBitC7.Text == "T")
                working += 128;
            if (bTestThresholdBitC6.Text == "T")
                working += 64;
            if (bTestThresholdBitC5.Text == "T")
                working += 32;
            if (bTestThresholdBitC4.Text == "T")
                working += 16;
            if (bTestThresholdBitC3.Text == "T")
                working += 8;
            if (bTestThresholdBitC2.Text == "T")
                working += 4;
            if (bTestThresholdBitC1.Text == "T")
                working += 2;
            if (bTestThresholdBitC0.Text == "T")
                working += 1;

            tbTestThresholdHexC.Text = working.ToString("X2");
            tbTestThresholdDecimalC.Text = working.ToString();

            if (_deviceEP != null)
            {
                // The third byte is overwritten with the port C value before sending.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("#C ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        private void tbTestThresholdHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Threshold hex entry for port A is prefixed with "0x" and carries the same "#A "
            // string the click handler sends.
            e.Cancel = !validateValue("0x" + tbTestThresholdHexA.Text, new UpdateValues(updateTestThresholdA), "#A ");
        }

        private void tbTestThresholdDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decimal threshold entry for port A, unprefixed.
            e.Cancel = !validateValue(tbTestThresholdDecimalA.Text, new UpdateValues(updateTestThresholdA), "#A ");
        }
        private void tbTestThresholdHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B threshold hex entry with "#B ".
            e.Cancel = !validateValue("0x" + tbTestThresholdHexB.Text, new UpdateValues(updateTestThresholdB), "#B ");
        }

        private void tbTestThresholdDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B threshold decimal entry with "#B ".
            e.Cancel = !validateValue(tbTestThresholdDecimalB.Text, new UpdateValues(updateTestThresholdB), "#B ");
        }

        private void tbTestThresholdHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C threshold hex entry with "#C ".
            e.Cancel = !validateValue("0x" + tbTestThresholdHexC.Text, new UpdateValues(updateTestThresholdC), "#C ");
        }

        private void tbTestThresholdDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C threshold decimal entry with "#C ".
            e.Cancel = !validateValue(tbTestThresholdDecimalC.Text, new UpdateValues(updateTestThresholdC), "#C ");
        }
        #endregion

        #region TestSchmitt
        /// <summary>
        /// Toggles a live port A Schmitt bit between "N" and "S". "N" sets the bit, so every label
        /// at "S" gives 0.
        /// </summary>
        private void bTestSchmittBitA_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            // Any label other than "N" becomes "N".
            if (o.Text == "N")
                o.Text = "S";
            else
                o.Text = "N";

            // Example: A6 alone at "N" gives 64, shown as "40" in hex.
            Byte working = 0x00;
            if (bTestSchmittBitA7.Text == "N")
                working += 128;
            if (bTestSchmittBitA6.Text == "N")
                working += 64;
            if (bTestSchmittBitA5.Text == "N")
                working += 32;
            if (bTestSchmittBitA4.Text == "N")
                working += 16;
            if (bTestSchmittBitA3.Text == "N")
                working += 8;
            if (bTestSchmittBitA2.Text == "N")
                working += 4;
            if (bTestSchmittBitA1.Text == "N")
                working += 2;
            if (bTestSchmittBitA0.Text == "N")
                working += 1;

            tbTestSchmittHexA.Text = working.ToString("X2");
            tbTestSchmittDecimalA.Text = working.ToString();

            // The display is already updated, and the packet is sent only when an endpoint exists.
            if (_deviceEP != null)
            {
                // '$' marks Schmitt packets, followed by the port letter and then the byte in
                // place of the space.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("$A ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        /// <summary>
        /// Port B live Schmitt toggle, which sends "$B" plus the byte.
        /// </summary>
        private void bTestSchmittBitB_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "N")
                o.Text = "S";
            else
                o.Text = "N";

            Byte working = 0x00;
            // Example: B7 and B1 at "N" give 130, shown as "82", and the packet bytes are '$',
            // 'B', 0x82.
            if (bTestSchmittBitB7.Text == "N")
                working += 128;
            if (bTestSchmittBitB6.Text == "N")
                working += 64;
            if (bTestSchmittBitB5.Text == "N")
                working += 32;
            if (bTestSchmittBitB4.Text == "N")
                working += 16;
            if (bTestSchmittBitB3.Text == "N")
                working += 8;
            if (bTestSchmittBitB2.Text == "N")
                working += 4;
            if (bTestSchmittBitB1.Text == "N")
                working += 2;
            if (bTestSchmittBitB0.Text == "N")
                working += 1;

            tbTestSchmittHexB.Text = working.ToString("X2");
            tbTestSchmittDecimalB.Text = working.ToString();

            if (_deviceEP != null)
            {
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("$B ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        /// <summary>
        /// Port C live Schmitt toggle, which sends "$C" plus the byte.
        /// </summary>
        private void bTestSchmittBitC_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "N")
                o.Text = "S";
            else
                o.Text = "N";

            // Example: every C label at "N" gives 255.
            Byte working = 0x00;
            if (bTestSchmittBitC7.Text == "N")
                working += 128;
            if (bTestSchmittBitC6.Text == "N")
                working += 64;
            if (bTestSchmittBitC5.Text == "N")
                working += 32;
            if (bTestSchmittBitC4.Text == "N")
                working += 16;
            if (bTestSchmittBitC3.Text == "N")
                working += 8;
            if (bTestSchmittBitC2.Text == "N")
                working += 4;
            if (bTestSchmittBitC1.Text == "N")
                working += 2;
            if (bTestSchmittBitC0.Text == "N")
                working += 1;

            tbTestSchmittHexC.Text = working.ToString("X2");
            tbTestSchmittDecimalC.Text = working.ToString();

            if (_deviceEP != null)
            {
                // The buffer is '$', 'C', then the byte.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes("$C ");
                buffer[2] = working;
                _udp.Send(buffer, buffer.Length, _deviceEP);
            }
        }

        private void tbTestSchmittHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Schmitt hex entry for port A is prefixed with "0x" and carries the "$A " command
            // string.
            e.Cancel = !validateValue("0x" + tbTestSchmittHexA.Text, new UpdateValues(updateTestSchmittA), "$A ");
        }

        private void tbTestSchmittDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decimal Schmitt entry for port A, unprefixed, with the same update method and
            // command string.
            e.Cancel = !validateValue(tbTestSchmittDecimalA.Text, new UpdateValues(updateTestSchmittA), "$A ");
        }

        private void tbTestSchmittHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B Schmitt hex entry with "$B ".
            e.Cancel = !validateValue("0x" + tbTestSchmittHexB.Text, new UpdateValues(updateTestSchmittB), "$B ");
        }

        private void tbTestSchmittDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B Schmitt decimal entry with "$B ".
            e.Cancel = !validateValue(tbTestSchmittDecimalB.Text, new UpdateValues(updateTestSchmittB), "$B ");
        }

        private void tbTestSchmittHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C Schmitt hex entry with "$C ".
            e.Cancel = !validateValue("0x" + tbTestSchmittHexC.Text, new UpdateValues(updateTestSchmittC), "$C ");
        }

        private void tbTestSchmittDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C Schmitt decimal entry with "$C ".
            e.Cancel = !validateValue(tbTestSchmittDecimalC.Text, new UpdateValues(updateTestSchmittC), "$C ");
        }
        #endregion
    }
}
