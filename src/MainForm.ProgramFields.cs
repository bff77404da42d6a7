/*
 * Turns the Program tab's bit buttons and hex and decimal text boxes into one byte per port and
 * setting, and hands that byte to a per-port updateProgram method. The settings are value,
 * direction and pull-up for ports A, B and C, and threshold for ports A and B. Each click flips
 * the clicked label, then rebuilds the whole byte from all eight labels of that port, bit 7
 * weighted 128 down to bit 0 weighted 1. The Validating handlers send typed text through
 * validateValue with the same update method and a null third argument, and cancel validation when
 * it returns false. None of these handlers touches _udp directly.
 */
using System;
using System.Windows.Forms;

namespace BrireRia.Net
{
    partial class MainForm
    {
        #region ProgramValue
        /// <summary>
        /// Toggles a port A power-on value bit. Unlike the live test handlers, this hands the byte
        /// to updateProgramValueA, which stores it in _EEVal, and sends nothing over UDP.
        /// </summary>
        private void bProgramValueBitA_Click(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException for any sender that is not a Button, so this
            // handler fits only the port A bit buttons.
            Button o = (Button)sender;
            // Any label other than "1", including an empty one, becomes "1", so a button with
            // unexpected text takes a known state on its first click.
            if (o.Text == "1")
                o.Text = "0";
            else
                o.Text = "1";

            // The byte is rebuilt from all eight labels rather than by flipping a single bit, so
            // it matches what the buttons show whichever one was clicked. Example: A7 and A0 at
            // "1" and the rest at "0" give 128 + 1 = 129 (0x81).
            Byte working = 0x00;
            // Weights run from 128 for bit 7 down to 1 for bit 0, and each is added at most once,
            // so the sum stays within 0 to 255 and the Byte addition cannot overflow.
            if (bProgramValueBitA7.Text == "1")
                working += 128;
            if (bProgramValueBitA6.Text == "1")
                working += 64;
            if (bProgramValueBitA5.Text == "1")
                working += 32;
            if (bProgramValueBitA4.Text == "1")
                working += 16;
            if (bProgramValueBitA3.Text == "1")
                working += 8;
            if (bProgramValueBitA2.Text == "1")
                working += 4;
            if (bProgramValueBitA1.Text == "1")
                working += 2;
            if (bProgramValueBitA0.Text == "1")
                working += 1;

            // Clicks and the port A validators both end in updateProgramValueA, so either path
            // sets the same stored byte.
            updateProgramValueA(working);
        }

        /// <summary>
        /// Port B power-on value toggle, which stores the byte and sends nothing.
        /// </summary>
        private void bProgramValueBitB_Click(object sender, EventArgs e)
        {
            // Port B uses the same toggle-then-rebuild scheme and reads only the port B buttons,
            // so a click here leaves the A and C bytes alone.
            Button o = (Button)sender;
            if (o.Text == "1")
                o.Text = "0";
            else
                o.Text = "1";

            // Example: B6, B5 and B2 at "1" sum to 64 + 32 + 4 = 100 (0x64).
            Byte working = 0x00;
            if (bProgramValueBitB7.Text == "1")
                working += 128;
            if (bProgramValueBitB6.Text == "1")
                working += 64;
            if (bProgramValueBitB5.Text == "1")
                working += 32;
            if (bProgramValueBitB4.Text == "1")
                working += 16;
            if (bProgramValueBitB3.Text == "1")
                working += 8;
            if (bProgramValueBitB2.Text == "1")
                working += 4;
            if (bProgramValueBitB1.Text == "1")
                working += 2;
            if (bProgramValueBitB0.Text == "1")
                working += 1;

            // The port B byte goes to updateProgramValueB, the same target the port B validators
            // below use.
            updateProgramValueB(working);
        }

        /// <summary>
        /// Port C power-on value toggle, which stores the byte and sends nothing.
        /// </summary>
        private void bProgramValueBitC_Click(object sender, EventArgs e)
        {
            // The toggle must come before the sum so that the clicked button's new label is
            // counted in the byte.
            Button o = (Button)sender;
            if (o.Text == "1")
                o.Text = "0";
            else
                o.Text = "1";

            // Example: every C label at "1" gives 255 (0xFF), and every label at "0" gives 0.
            Byte working = 0x00;
            if (bProgramValueBitC7.Text == "1")
                working += 128;
            if (bProgramValueBitC6.Text == "1")
                working += 64;
            if (bProgramValueBitC5.Text == "1")
                working += 32;
            if (bProgramValueBitC4.Text == "1")
                working += 16;
            if (bProgramValueBitC3.Text == "1")
                working += 8;
            if (bProgramValueBitC2.Text == "1")
                working += 4;
            if (bProgramValueBitC1.Text == "1")
                working += 2;
            if (bProgramValueBitC0.Text == "1")
                working += 1;

            // The port C byte goes to updateProgramValueC, which the port C validators also use.
            updateProgramValueC(working);
        }

        /// <summary>
        /// The hex box holds bare digits, so "0x" is prepended before the text reaches
        /// validateValue. Typing "3F" passes "0x3F".
        /// </summary>
        private void tbProgramValueHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A false return sets e.Cancel, which under WinForms validation keeps focus in this
            // box until an accepted entry is typed. The null third argument is where the
            // test-field validators pass a command string.
            e.Cancel = !validateValue("0x" + tbProgramValueHexA.Text, new UpdateValues(updateProgramValueA), null);
        }
        private void tbProgramValueDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decimal text is passed without a prefix to the same update method as the hex box, so
            // either box can set the port A value.
            e.Cancel = !validateValue(tbProgramValueDecimalA.Text, new UpdateValues(updateProgramValueA), null);
        }

        private void tbProgramValueHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B hex entry is prefixed with "0x" and routed to updateProgramValueB. A rejected
            // entry keeps focus in the box.
            e.Cancel = !validateValue("0x" + tbProgramValueHexB.Text, new UpdateValues(updateProgramValueB), null);
        }
        private void tbProgramValueDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B decimal entry is passed unchanged to the same port B update method.
            e.Cancel = !validateValue(tbProgramValueDecimalB.Text, new UpdateValues(updateProgramValueB), null);
        }

        private void tbProgramValueHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C hex entry is prefixed with "0x" and routed to updateProgramValueC.
            e.Cancel = !validateValue("0x" + tbProgramValueHexC.Text, new UpdateValues(updateProgramValueC), null);
        }
        private void tbProgramValueDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C decimal entry is passed unchanged to updateProgramValueC.
            e.Cancel = !validateValue(tbProgramValueDecimalC.Text, new UpdateValues(updateProgramValueC), null);
        }
        #endregion

        #region ProgramDirection
        /// <summary>
        /// Toggles a port A direction bit between "I" and "O". "I" sets the bit, and the result is
        /// stored, not sent.
        /// </summary>
        private void bProgramDirectionBitA_Click(object sender, EventArgs e)
        {
            // Direction labels alternate between "I" and "O", and any other text becomes "I" on
            // the first click.
            Button o = (Button)sender;
            if (o.Text == "I")
                o.Text = "O";
            else
                o.Text = "I";

            // An "I" label sets its bit and an "O" label clears it. All eight at "I" give 255, all
            // at "O" give 0, and A3 alone at "I" gives 8.
            Byte working = 0x00;
            if (bProgramDirectionBitA7.Text == "I")
                working += 128;
            if (bProgramDirectionBitA6.Text == "I")
                working += 64;
            if (bProgramDirectionBitA5.Text == "I")
                working += 32;
            if (bProgramDirectionBitA4.Text == "I")
                working += 16;
            if (bProgramDirectionBitA3.Text == "I")
                working += 8;
            if (bProgramDirectionBitA2.Text == "I")
                working += 4;
            if (bProgramDirectionBitA1.Text == "I")
                working += 2;
            if (bProgramDirectionBitA0.Text == "I")
                working += 1;

            // The byte goes to updateProgramDirectionA, which the port A direction validators also
            // use.
            updateProgramDirectionA(working);
        }

        /// <summary>
        /// Toggles a port B direction bit by the same rule, where "I" sets the bit, and hands the
        /// rebuilt byte to updateProgramDirectionB.
        /// </summary>
        private void bProgramDirectionBitB_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "I")
                o.Text = "O";
            else
                o.Text = "I";

            // Example: B7 and B6 at "I" and the rest at "O" give 128 + 64 = 192 (0xC0).
            Byte working = 0x00;
            if (bProgramDirectionBitB7.Text == "I")
                working += 128;
            if (bProgramDirectionBitB6.Text == "I")
                working += 64;
            if (bProgramDirectionBitB5.Text == "I")
                working += 32;
            if (bProgramDirectionBitB4.Text == "I")
                working += 16;
            if (bProgramDirectionBitB3.Text == "I")
                working += 8;
            if (bProgramDirectionBitB2.Text == "I")
                working += 4;
            if (bProgramDirectionBitB1.Text == "I")
                working += 2;
            if (bProgramDirectionBitB0.Text == "I")
                working += 1;

            updateProgramDirectionB(working);
        }

        /// <summary>
        /// Toggles a port C direction bit and rebuilds the port C byte from all eight labels.
        /// </summary>
        private void bProgramDirectionBitC_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "I")
                o.Text = "O";
            else
                o.Text = "I";

            // The clicked button is already flipped at this point, so its new label is included in
            // the sum.
            Byte working = 0x00;
            if (bProgramDirectionBitC7.Text == "I")
                working += 128;
            if (bProgramDirectionBitC6.Text == "I")
                working += 64;
            if (bProgramDirectionBitC5.Text == "I")
                working += 32;
            if (bProgramDirectionBitC4.Text == "I")
                working += 16;
            if (bProgramDirectionBitC3.Text == "I")
                working += 8;
            if (bProgramDirectionBitC2.Text == "I")
                working += 4;
            if (bProgramDirectionBitC1.Text == "I")
                working += 2;
            if (bProgramDirectionBitC0.Text == "I")
                working += 1;

            // The port C direction byte goes to updateProgramDirectionC.
            updateProgramDirectionC(working);
        }

        private void tbProgramDirectionHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // As with the value boxes, hex direction text gets a "0x" prefix and a null third
            // argument, and a rejected entry cancels validation.
            e.Cancel = !validateValue("0x" + tbProgramDirectionHexA.Text, new UpdateValues(updateProgramDirectionA), null);
        }
        private void tbProgramDirectionDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decimal direction text for port A goes to validateValue unchanged.
            e.Cancel = !validateValue(tbProgramDirectionDecimalA.Text, new UpdateValues(updateProgramDirectionA), null);
        }

        private void tbProgramDirectionHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B direction hex entry, routed to updateProgramDirectionB.
            e.Cancel = !validateValue("0x" + tbProgramDirectionHexB.Text, new UpdateValues(updateProgramDirectionB), null);
        }
        private void tbProgramDirectionDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B direction decimal entry, routed to the same method.
            e.Cancel = !validateValue(tbProgramDirectionDecimalB.Text, new UpdateValues(updateProgramDirectionB), null);
        }

        private void tbProgramDirectionHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C direction hex entry, routed to updateProgramDirectionC.
            e.Cancel = !validateValue("0x" + tbProgramDirectionHexC.Text, new UpdateValues(updateProgramDirectionC), null);
        }
        private void tbProgramDirectionDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C direction decimal entry, routed to the same method.
            e.Cancel = !validateValue(tbProgramDirectionDecimalC.Text, new UpdateValues(updateProgramDirectionC), null);
        }
        #endregion

        #region ProgramPullups
        /// <summary>
        /// Toggles a stored port A pull-up bit between "N" and "Y". The polarity is inverted: "N"
        /// sets the bit and "Y" clears it.
        /// </summary>
        private void bProgramPullupBitA_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            // Any label other than "N" becomes "N" on the first click.
            if (o.Text == "N")
                o.Text = "Y";
            else
                o.Text = "N";

            // Example: all eight at "Y" give 0, and A7 alone at "N" gives 128 (0x80). A value
            // typed as 0 therefore matches every label at "Y".
            Byte working = 0x00;
            if (bProgramPullupBitA7.Text == "N")
                working += 128;
            if (bProgramPullupBitA6.Text == "N")
                working += 64;
            if (bProgramPullupBitA5.Text == "N")
                working += 32;
            if (bProgramPullupBitA4.Text == "N")
                working += 16;
            if (bProgramPullupBitA3.Text == "N")
                working += 8;
            if (bProgramPullupBitA2.Text == "N")
                working += 4;
            if (bProgramPullupBitA1.Text == "N")
                working += 2;
            if (bProgramPullupBitA0.Text == "N")
                working += 1;

            // The pull-up byte goes to updateProgramPullupA, which the port A pull-up validators
            // also use.
            updateProgramPullupA(working);
        }

        /// <summary>
        /// Port B pull-up toggle with the same inverted rule, where "N" sets the bit.
        /// </summary>
        private void bProgramPullupBitB_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "N")
                o.Text = "Y";
            else
                o.Text = "N";

            // Example: B1 and B0 at "N" and the rest at "Y" give 2 + 1 = 3.
            Byte working = 0x00;
            if (bProgramPullupBitB7.Text == "N")
                working += 128;
            if (bProgramPullupBitB6.Text == "N")
                working += 64;
            if (bProgramPullupBitB5.Text == "N")
                working += 32;
            if (bProgramPullupBitB4.Text == "N")
                working += 16;
            if (bProgramPullupBitB3.Text == "N")
                working += 8;
            if (bProgramPullupBitB2.Text == "N")
                working += 4;
            if (bProgramPullupBitB1.Text == "N")
                working += 2;
            if (bProgramPullupBitB0.Text == "N")
                working += 1;

            // The port B byte goes to updateProgramPullupB.
            updateProgramPullupB(working);
        }

        /// <summary>
        /// Port C pull-up toggle. The clicked label flips before the byte is rebuilt.
        /// </summary>
        private void bProgramPullupBitC_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "N")
                o.Text = "Y";
            else
                o.Text = "N";

            // Example: every C label at "N" gives 255.
            Byte working = 0x00;
            if (bProgramPullupBitC7.Text == "N")
                working += 128;
            if (bProgramPullupBitC6.Text == "N")
                working += 64;
            if (bProgramPullupBitC5.Text == "N")
                working += 32;
            if (bProgramPullupBitC4.Text == "N")
                working += 16;
            if (bProgramPullupBitC3.Text == "N")
                working += 8;
            if (bProgramPullupBitC2.Text == "N")
                working += 4;
            if (bProgramPullupBitC1.Text == "N")
                working += 2;
            if (bProgramPullupBitC0.Text == "N")
                working += 1;

            // The port C byte goes to updateProgramPullupC.
            updateProgramPullupC(working);
        }

        private void tbProgramPullupHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hex pull-up text gets a "0x" prefix and is checked with a null third argument. A
            // false result keeps focus in the box.
            e.Cancel = !validateValue("0x" + tbProgramPullupHexA.Text, new UpdateValues(updateProgramPullupA), null);
        }

        private void tbProgramPullupDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decimal pull-up text for port A goes to validateValue unchanged.
            e.Cancel = !validateValue(tbProgramPullupDecimalA.Text, new UpdateValues(updateProgramPullupA), null);
        }

        private void tbProgramPullupHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B pull-up hex entry, routed to updateProgramPullupB.
            e.Cancel = !validateValue("0x" + tbProgramPullupHexB.Text, new UpdateValues(updateProgramPullupB), null);
        }

        private void tbProgramPullupDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port B pull-up decimal entry, routed to the same method.
            e.Cancel = !validateValue(tbProgramPullupDecimalB.Text, new UpdateValues(updateProgramPullupB), null);
        }

        private void tbProgramPullupHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C pull-up hex entry, routed to updateProgramPullupC.
            e.Cancel = !validateValue("0x" + tbProgramPullupHexC.Text, new UpdateValues(updateProgramPullupC), null);
        }

        private void tbProgramPullupDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Port C pull-up decimal entry, routed to the same method.
            e.Cancel = !validateValue(tbProgramPullupDecimalC.Text, new UpdateValues(updateProgramPullupC), null);
        }
        #endregion

        #region ProgramThreshold
        /// <summary>
        /// Toggles a stored threshold bit for port A. "T" sets the bit, and the result is
        /// stored, not sent.
        /// </summary>
        private void bProgramThresholdBitA_Click(object sender, EventArgs e)
        {
            // Labels alternate between "T" and "C", and any text other than "T" becomes "T".
            Button o = (Button)sender;
            if (o.Text == "T")
                o.Text = "C";
            else
                o.Text = "T";

            // Example: A2 and A1 at "T" and the rest at "C" give 4 + 2 = 6.
            Byte working = 0x00;
            if (bProgramThresholdBitA7.Text == "T")
                working += 128;
            if (bProgramThresholdBitA6.Text == "T")
                working += 64;
            if (bProgramThresholdBitA5.Text == "T")
                working += 32;
            if (bProgramThresholdBitA4.Text == "T")
                working += 16;
            if (bProgramThresholdBitA3.Text == "T")
                working += 8;
            if (bProgramThresholdBitA2.Text == "T")
                working += 4;
            if (bProgramThresholdBitA1.Text == "T")
                working += 2;
            if (bProgramThresholdBitA0.Text == "T")
                working += 1;

            // The threshold byte goes to updateProgramThresholdA.
            updateProgramThresholdA(working);
        }

        /// <summary>
        /// Toggles a stored port B threshold bit with the same rule, where "T" sets the bit, and
        /// hands the byte to updateProgramThresholdB.
        /// </summary>
        private void bProgramThresholdBitB_Click(object sender, EventArgs e)
        {
            Button o = (Button)sender;
            if (o.Text == "T")
                o.Text = "C";
            else
                o.Text = "T";

            // Example: B7 alone at "T" gives 128 (0x80).
            Byte working = 0x00;
            if (bProgramThresholdBitB7.Text == "T")
                working += 128;
            if (bProgramThresholdBitB6.Text == "T")
                working += 64;
            if (bProgramThresholdBitB5.Text == "T")
                working += 32;
            if (bProgramThresholdBitB4.Text == "T")
                working += 16;
            if (bProgramThresholdBitB3.Text == "T")
                working += 8;
            if (bProgramThresholdBitB2.Text == "T")
                working += 4;
            if (bProgramThresholdBitB1.Text == "T")
                working += 2;
            if (bProgramThresholdBitB0.Text == "T")
                working += 1;

            updateProgramThresholdB(working);
        }
        #endregion
    }
}
