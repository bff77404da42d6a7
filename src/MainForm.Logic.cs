/*
 * Keeps the module's EEPROM image in _EEVal and mirrors it onto the form. loadControls pushes the
 * bytes onto the Program Settings, network and AutoScan controls, with _ReadingEE set so the
 * check-box handlers write nothing back. showBytes, showTarget and showByte only format bytes into
 * text boxes and bit buttons. The Program update methods show a byte, store it at its fixed
 * address and call EEShow, so the EEPROM Values grid follows every edit. The Test update methods
 * only display a byte and never touch _EEVal.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace BrireRia.Net
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The module's 128-byte EEPROM image. Word N is _EEVal[2N] (low byte) and _EEVal[2N+1]
        /// (high byte).
        /// </summary>
        byte[] _EEVal = new byte[128];

        /// <summary>
        /// The debug console, which lists the datagrams received.
        /// </summary>
        DebugForm debug;

        #region "EEPROM view"
        /// <summary>Show _EEVal on the EEPROM Values tab: 8 lines of 8 words, words 00 to 3F.</summary>
        private void EEShow()
        {
            StringBuilder lines = new StringBuilder();
            for (int word = 0; word < 64; word++)
            {
                // Words are little-endian pairs. For word 5 with _EEVal[10] = 0x0A and _EEVal[11]
                // = 0x0B, 0x0B * 256 + 0x0A = 0x0B0A prints as "0B0A"; X4 pads each word to four
                // digits.
                lines.Append((_EEVal[word * 2 + 1] * 256 + _EEVal[word * 2]).ToString("X4"));
                // A space follows words 0 to 6 of each line and CRLF follows word 7, except after
                // word 63, so the text has exactly 8 lines and no trailing line break.
                if (word % 8 != 7)
                    lines.Append(" ");
                else if (word != 63)
                    lines.Append("\r\n");
            }
            // The whole text is rebuilt from _EEVal on each call, so the grid keeps no state of
            // its own.
            EEVals.Text = lines.ToString();
        }

        /// <summary>Set every Program Settings, network and AutoScan control from _EEVal.</summary>
        private void loadControls()
        {
            // The check-box handlers leave _EEVal alone while this is set, so loading changes no byte.
            _ReadingEE = true;
            // Ports A, B and C take five bytes each, starting at 16, 21 and 26, in the order
            // direction, value, threshold, pull-up, Schmitt. The direction and value updaters
            // store back the same byte they were given, and each of them redraws the grid.
            updateProgramDirectionA(_EEVal[16]);
            updateProgramValueA(_EEVal[17]);
            updateProgramThresholdA(_EEVal[18]);
            updateProgramPullupA(_EEVal[19]);
            updateProgramSchmittA(_EEVal[20]);
            updateProgramDirectionB(_EEVal[21]);
            updateProgramValueB(_EEVal[22]);
            updateProgramThresholdB(_EEVal[23]);
            updateProgramPullupB(_EEVal[24]);
            updateProgramSchmittB(_EEVal[25]);
            updateProgramDirectionC(_EEVal[26]);
            updateProgramValueC(_EEVal[27]);
            updateProgramThresholdC(_EEVal[28]);
            updateProgramPullupC(_EEVal[29]);
            updateProgramSchmittC(_EEVal[30]);
            // The AutoScan masks for ports A, B and C are bytes 32 to 34.
            updateAutoscanMaskA(_EEVal[32]);
            updateAutoscanMaskB(_EEVal[33]);
            updateAutoscanMaskC(_EEVal[34]);
            // A clear bit of byte 10 enables its feature.
            cbEnableFixedIP.Checked = (_EEVal[10] & 0x01) == 0;
            cbProgramValueEnable.Checked = (_EEVal[10] & 0x02) == 0;
            cbAutoscanMaskEnable.Checked = (_EEVal[10] & 0x04) == 0;
            // Shown in decimal: fixed IP at 12 to 15, mask at 0x32 to 0x35, gateway at 0x36 to
            // 0x39.
            showBytes(0x0C, "D", tbFixedIP1, tbFixedIP2, tbFixedIP3, tbFixedIP4);
            showBytes(0x32, "D", tbMaskIP1, tbMaskIP2, tbMaskIP3, tbMaskIP4);
            showBytes(0x36, "D", tbGwayIP1, tbGwayIP2, tbGwayIP3, tbGwayIP4);
            // 16-bit values are stored low byte first: 0x50 at 0x3A and 0x1F at 0x3B give 31 * 256
            // + 80 = 8016.
            tbProgrammablePort.Text = (_EEVal[0x3B] * 256 + _EEVal[0x3A]).ToString();
            tbAutoscanFilterCount.Text = _EEVal[0x23].ToString();
            // The scan period follows the one-byte filter count, with its low byte at 0x24 and its
            // high byte at 0x25.
            tbAutoscanScanPeriod.Text = (_EEVal[0x25] * 256 + _EEVal[0x24]).ToString();
            // showTarget covers 0x26 to 0x31, so every byte these controls show is loaded before
            // _ReadingEE is cleared.
            showTarget();
            _ReadingEE = false;
        }

        /// <summary>Show the AutoScan target MAC, IP address and port from _EEVal.</summary>
        private void showTarget()
        {
            // The MAC bytes 0x26 to 0x2B show as two hex digits each, so 2 appears as "02". The IP
            // at 0x2C to 0x2F shows in decimal.
            showBytes(0x26, "X2", tbAutoscanMAC1, tbAutoscanMAC2, tbAutoscanMAC3, tbAutoscanMAC4, tbAutoscanMAC5, tbAutoscanMAC6);
            showBytes(0x2C, "D", tbAutoscanIP1, tbAutoscanIP2, tbAutoscanIP3, tbAutoscanIP4);
            // The port is little-endian at 0x30 and 0x31: bytes 48 and 49 there give 49 * 256 + 48
            // = 12592.
            tbAutoscanTargetPort.Text = (_EEVal[0x31] * 256 + _EEVal[0x30]).ToString();
        }

        /// <summary>Show consecutive bytes of _EEVal, from first on, one in each box.</summary>
        private void showBytes(int first, string format, params TextBox[] boxes)
        {
            // The count comes from boxes.Length, so first + boxes.Length must not exceed 128, or
            // indexing _EEVal throws IndexOutOfRangeException. format goes to byte.ToString: "D"
            // gives decimal and "X2" gives two-digit hex.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = _EEVal[first + i].ToString(format);
        }

        /// <summary>
        /// Show a byte in its hex and decimal boxes and on its eight bit buttons, bit 7 first;
        /// captions[0] marks a clear bit and captions[1] a set one.
        /// </summary>
        private void showByte(byte value, string captions, TextBox hex, TextBox dec, params Button[] bits)
        {
            // bits must hold at least eight buttons and captions at least two characters, or
            // indexing throws.
            hex.Text = value.ToString("X2");
            dec.Text = value.ToString();
            // Button i tests mask 0x80 >> i, so bits[0] shows bit 7 and bits[7] shows bit 0. For
            // example, 0x81 with captions "01" gives 1 0 0 0 0 0 0 1.
            for (int i = 0; i < 8; i++)
                bits[i].Text = ((value & (0x80 >> i)) == 0 ? captions[0] : captions[1]).ToString();
        }
        #endregion

        #region "Update Test fields"
        private void updateTestValueA(byte value)
        {
            showByte(value, "01", tbTestValueHexA, tbTestValueDecimalA, bTestValueBitA7, bTestValueBitA6, bTestValueBitA5, bTestValueBitA4, bTestValueBitA3, bTestValueBitA2, bTestValueBitA1, bTestValueBitA0);
        }

        private void updateTestValueB(byte value)
        {
            showByte(value, "01", tbTestValueHexB, tbTestValueDecimalB, bTestValueBitB7, bTestValueBitB6, bTestValueBitB5, bTestValueBitB4, bTestValueBitB3, bTestValueBitB2, bTestValueBitB1, bTestValueBitB0);
        }

        private void updateTestValueC(byte value)
        {
            showByte(value, "01", tbTestValueHexC, tbTestValueDecimalC, bTestValueBitC7, bTestValueBitC6, bTestValueBitC5, bTestValueBitC4, bTestValueBitC3, bTestValueBitC2, bTestValueBitC1, bTestValueBitC0);
        }

        private void updateTestDirectionA(byte value)
        {
            showByte(value, "OI", tbTestDirectionHexA, tbTestDirectionDecimalA, bTestDirectionBitA7, bTestDirectionBitA6, bTestDirectionBitA5, bTestDirectionBitA4, bTestDirectionBitA3, bTestDirectionBitA2, bTestDirectionBitA1, bTestDirectionBitA0);
        }

        private void updateTestDirectionB(byte value)
        {
            showByte(value, "OI", tbTestDirectionHexB, tbTestDirectionDecimalB, bTestDirectionBitB7, bTestDirectionBitB6, bTestDirectionBitB5, bTestDirectionBitB4, bTestDirectionBitB3, bTestDirectionBitB2, bTestDirectionBitB1, bTestDirectionBitB0);
        }

        private void updateTestDirectionC(byte value)
        {
            showByte(value, "OI", tbTestDirectionHexC, tbTestDirectionDecimalC, bTestDirectionBitC7, bTestDirectionBitC6, bTestDirectionBitC5, bTestDirectionBitC4, bTestDirectionBitC3, bTestDirectionBitC2, bTestDirectionBitC1, bTestDirectionBitC0);
        }

        private void updateTestPullupA(byte value)
        {
            showByte(value, "YN", tbTestPullupHexA, tbTestPullupDecimalA, bTestPullupBitA7, bTestPullupBitA6, bTestPullupBitA5, bTestPullupBitA4, bTestPullupBitA3, bTestPullupBitA2, bTestPullupBitA1, bTestPullupBitA0);
        }

        private void updateTestPullupB(byte value)
        {
            showByte(value, "YN", tbTestPullupHexB, tbTestPullupDecimalB, bTestPullupBitB7, bTestPullupBitB6, bTestPullupBitB5, bTestPullupBitB4, bTestPullupBitB3, bTestPullupBitB2, bTestPullupBitB1, bTestPullupBitB0);
        }

        private void updateTestPullupC(byte value)
        {
            showByte(value, "YN", tbTestPullupHexC, tbTestPullupDecimalC, bTestPullupBitC7, bTestPullupBitC6, bTestPullupBitC5, bTestPullupBitC4, bTestPullupBitC3, bTestPullupBitC2, bTestPullupBitC1, bTestPullupBitC0);
        }

        private void updateTestThresholdA(byte value)
        {
            showByte(value, "CT", tbTestThresholdHexA, tbTestThresholdDecimalA, bTestThresholdBitA7, bTestThresholdBitA6, bTestThresholdBitA5, bTestThresholdBitA4, bTestThresholdBitA3, bTestThresholdBitA2, bTestThresholdBitA1, bTestThresholdBitA0);
        }

        private void updateTestThresholdB(byte value)
        {
            showByte(value, "CT", tbTestThresholdHexB, tbTestThresholdDecimalB, bTestThresholdBitB7, bTestThresholdBitB6, bTestThresholdBitB5, bTestThresholdBitB4, bTestThresholdBitB3, bTestThresholdBitB2, bTestThresholdBitB1, bTestThresholdBitB0);
        }

        private void updateTestThresholdC(byte value)
        {
            showByte(value, "CT", tbTestThresholdHexC, tbTestThresholdDecimalC, bTestThresholdBitC7, bTestThresholdBitC6, bTestThresholdBitC5, bTestThresholdBitC4, bTestThresholdBitC3, bTestThresholdBitC2, bTestThresholdBitC1, bTestThresholdBitC0);
        }

        private void updateTestSchmittA(byte value)
        {
            showByte(value, "SN", tbTestSchmittHexA, tbTestSchmittDecimalA, bTestSchmittBitA7, bTestSchmittBitA6, bTestSchmittBitA5, bTestSchmittBitA4, bTestSchmittBitA3, bTestSchmittBitA2, bTestSchmittBitA1, bTestSchmittBitA0);
        }

        private void updateTestSchmittB(byte value)
        {
            showByte(value, "SN", tbTestSchmittHexB, tbTestSchmittDecimalB, bTestSchmittBitB7, bTestSchmittBitB6, bTestSchmittBitB5, bTestSchmittBitB4, bTestSchmittBitB3, bTestSchmittBitB2, bTestSchmittBitB1, bTestSchmittBitB0);
        }

        private void updateTestSchmittC(byte value)
        {
            showByte(value, "SN", tbTestSchmittHexC, tbTestSchmittDecimalC, bTestSchmittBitC7, bTestSchmittBitC6, bTestSchmittBitC5, bTestSchmittBitC4, bTestSchmittBitC3, bTestSchmittBitC2, bTestSchmittBitC1, bTestSchmittBitC0);
        }
        #endregion

        #region "Update Program fields"
        /// <summary>Port A power-up value, stored at _EEVal[17].</summary>
        private void updateProgramValueA(byte value)
        {
            // The order matters: show, store, then redraw. EEShow reads _EEVal, so the store must
            // come before it for the grid to show the new byte.
            showByte(value, "01", tbProgramValueHexA, tbProgramValueDecimalA, bProgramValueBitA7, bProgramValueBitA6, bProgramValueBitA5, bProgramValueBitA4, bProgramValueBitA3, bProgramValueBitA2, bProgramValueBitA1, bProgramValueBitA0);
            _EEVal[17] = value;
            EEShow();
        }

        /// <summary>Port B power-up value, stored at _EEVal[22].</summary>
        private void updateProgramValueB(byte value)
        {
            showByte(value, "01", tbProgramValueHexB, tbProgramValueDecimalB, bProgramValueBitB7, bProgramValueBitB6, bProgramValueBitB5, bProgramValueBitB4, bProgramValueBitB3, bProgramValueBitB2, bProgramValueBitB1, bProgramValueBitB0);
            _EEVal[22] = value;
            EEShow();
        }

        /// <summary>Port C power-up value, stored at _EEVal[27].</summary>
        private void updateProgramValueC(byte value)
        {
            showByte(value, "01", tbProgramValueHexC, tbProgramValueDecimalC, bProgramValueBitC7, bProgramValueBitC6, bProgramValueBitC5, bProgramValueBitC4, bProgramValueBitC3, bProgramValueBitC2, bProgramValueBitC1, bProgramValueBitC0);
            _EEVal[27] = value;
            EEShow();
        }

        /// <summary>Port A power-up direction, stored at _EEVal[16].</summary>
        private void updateProgramDirectionA(byte value)
        {
            // Direction bytes sit at 16 for port A and 21 for port B, five bytes apart like every
            // per-port field.
            showByte(value, "OI", tbProgramDirectionHexA, tbProgramDirectionDecimalA, bProgramDirectionBitA7, bProgramDirectionBitA6, bProgramDirectionBitA5, bProgramDirectionBitA4, bProgramDirectionBitA3, bProgramDirectionBitA2, bProgramDirectionBitA1, bProgramDirectionBitA0);
            _EEVal[16] = value;
            EEShow();
        }

        /// <summary>Port B power-up direction, stored at _EEVal[21].</summary>
        private void updateProgramDirectionB(byte value)
        {
            showByte(value, "OI", tbProgramDirectionHexB, tbProgramDirectionDecimalB, bProgramDirectionBitB7, bProgramDirectionBitB6, bProgramDirectionBitB5, bProgramDirectionBitB4, bProgramDirectionBitB3, bProgramDirectionBitB2, bProgramDirectionBitB1, bProgramDirectionBitB0);
            _EEVal[21] = value;
            EEShow();
        }
        #endregion
    }
}
