/*
 * Turns edits on the form's settings controls into bytes of the _EEVal buffer, then refreshes the
 * display through EEShow or one of the update methods. Bit buttons flip their own text and rebuild
 * a whole byte from eight buttons. Hex and decimal text boxes hand their text to validateValue
 * with the update method for that byte. Numeric and address boxes write fixed offsets in _EEVal,
 * with 16-bit values stored low byte first, and the two checkboxes change flag bits in
 * _EEVal[0x0A] unless _ReadingEE is set.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace BrireRia.Net
{
  public partial class MainForm : Form
  {
    #region control field updating methods

    /// <summary>
    /// Shared by the eight bit buttons of threshold C. It flips the clicked button between "T" and
    /// "C", then reads all eight buttons rather than only the clicked one, adding each bit's weight
    /// when its text is "T". For example, if only C7 and C0 read "T", temp = 128 + 1 = 129 (0x81).
    /// </summary>
    private void bProgramThresholdBitC_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "T")
        theButton.Text = "C";
      else
        theButton.Text = "T";

      // Each button adds a different power of two, so the largest possible sum is 255 and the byte
      // never overflows.
      byte temp = 0;
      if (bProgramThresholdBitC7.Text == "T")
        temp += 128;
      if (bProgramThresholdBitC6.Text == "T")
        temp += 64;
      if (bProgramThresholdBitC5.Text == "T")
        temp += 32;
      if (bProgramThresholdBitC4.Text == "T")
        temp += 16;
      if (bProgramThresholdBitC3.Text == "T")
        temp += 8;
      if (bProgramThresholdBitC2.Text == "T")
        temp += 4;
      if (bProgramThresholdBitC1.Text == "T")
        temp += 2;
      if (bProgramThresholdBitC0.Text == "T")
        temp += 1;
      // updateProgramThresholdC shows the byte in the boxes and stores it in _EEVal.
      updateProgramThresholdC(temp);
    }

    /// <summary>
    /// "0x" is prepended before the text reaches validateValue, which also takes the update method
    /// to call. A false result sets Cancel, which in WinForms keeps focus in the box until the
    /// input is accepted.
    /// </summary>
    private void tbProgramThresholdHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbProgramThresholdHexA.Text, updateProgramThresholdA);
    }

    /// <summary>
    /// The decimal box passes its text unchanged to the same update method as the hex box, so both
    /// boxes for one byte end in the same place.
    /// </summary>
    private void tbProgramThresholdDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbProgramThresholdDecimalA.Text, updateProgramThresholdA);
    }

    private void tbProgramThresholdHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbProgramThresholdHexB.Text, updateProgramThresholdB);
    }

    private void tbProgramThresholdDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbProgramThresholdDecimalB.Text, updateProgramThresholdB);
    }

    private void tbProgramThresholdHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbProgramThresholdHexC.Text, updateProgramThresholdC);
    }

    private void tbProgramThresholdDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbProgramThresholdDecimalC.Text, updateProgramThresholdC);
    }

    /// <summary>
    /// Same rebuild as the threshold buttons, but here "N" counts as a set bit and "S" as a clear
    /// one. For example, if only A7 and A3 read "N", temp = 128 + 8 = 136.
    /// </summary>
    private void bProgramSchmittBitA_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "N")
        theButton.Text = "S";
      else
        theButton.Text = "N";
      byte temp = 0;
      if (bProgramSchmittBitA7.Text == "N")
        temp += 128;
      if (bProgramSchmittBitA6.Text == "N")
        temp += 64;
      if (bProgramSchmittBitA5.Text == "N")
        temp += 32;
      if (bProgramSchmittBitA4.Text == "N")
        temp += 16;
      if (bProgramSchmittBitA3.Text == "N")
        temp += 8;
      if (bProgramSchmittBitA2.Text == "N")
        temp += 4;
      if (bProgramSchmittBitA1.Text == "N")
        temp += 2;
      if (bProgramSchmittBitA0.Text == "N")
        temp += 1;
      // As with the threshold, the update method shows and stores the byte.
      updateProgramSchmittA(temp);
    }

    /// <summary>
    /// Schmitt B version of the rebuild. "N" adds the bit's weight and the result goes to
    /// updateProgramSchmittB.
    /// </summary>
    private void bProgramSchmittBitB_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "N")
        theButton.Text = "S";
      else
        theButton.Text = "N";
      byte temp = 0;
      if (bProgramSchmittBitB7.Text == "N")
        temp += 128;
      if (bProgramSchmittBitB6.Text == "N")
        temp += 64;
      if (bProgramSchmittBitB5.Text == "N")
        temp += 32;
      if (bProgramSchmittBitB4.Text == "N")
        temp += 16;
      if (bProgramSchmittBitB3.Text == "N")
        temp += 8;
      if (bProgramSchmittBitB2.Text == "N")
        temp += 4;
      if (bProgramSchmittBitB1.Text == "N")
        temp += 2;
      if (bProgramSchmittBitB0.Text == "N")
        temp += 1;
      updateProgramSchmittB(temp);
    }

    /// <summary>
    /// Schmitt C version. Any text other than "N" flips to "N", and anything else counts as zero in
    /// the sum.
    /// </summary>
    private void bProgramSchmittBitC_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "N")
        theButton.Text = "S";
      else
        theButton.Text = "N";
      byte temp = 0;
      if (bProgramSchmittBitC7.Text == "N")
        temp += 128;
      if (bProgramSchmittBitC6.Text == "N")
        temp += 64;
      if (bProgramSchmittBitC5.Text == "N")
        temp += 32;
      if (bProgramSchmittBitC4.Text == "N")
        temp += 16;
      if (bProgramSchmittBitC3.Text == "N")
        temp += 8;
      if (bProgramSchmittBitC2.Text == "N")
        temp += 4;
      if (bProgramSchmittBitC1.Text == "N")
        temp += 2;
      if (bProgramSchmittBitC0.Text == "N")
        temp += 1;
      updateProgramSchmittC(temp);
    }

    /// <summary>
    /// Schmitt boxes follow the threshold pattern: the hex text gets "0x" prepended, the decimal
    /// text goes through as typed, and a false result cancels the focus change.
    /// </summary>
    private void tbProgramSchmittHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbProgramSchmittHexA.Text, updateProgramSchmittA);
    }

    private void tbProgramSchmittDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbProgramSchmittDecimalA.Text, updateProgramSchmittA);
    }

    private void tbProgramSchmittHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbProgramSchmittHexB.Text, updateProgramSchmittB);
    }

    private void tbProgramSchmittDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbProgramSchmittDecimalB.Text, updateProgramSchmittB);
    }

    private void tbProgramSchmittHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbProgramSchmittHexC.Text, updateProgramSchmittC);
    }

    private void tbProgramSchmittDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbProgramSchmittDecimalC.Text, updateProgramSchmittC);
    }

    /// <summary>
    /// Autoscan mask bits use "1" and "0". The clicked button flips, and the byte is rebuilt from
    /// all eight A buttons before going to updateAutoscanMaskA.
    /// </summary>
    private void bAutoscanBitA_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "1")
        theButton.Text = "0";
      else
        theButton.Text = "1";
      byte temp = 0;
      if (bAutoscanMaskBitA7.Text == "1")
        temp += 128;
      if (bAutoscanMaskBitA6.Text == "1")
        temp += 64;
      if (bAutoscanMaskBitA5.Text == "1")
        temp += 32;
      if (bAutoscanMaskBitA4.Text == "1")
        temp += 16;
      if (bAutoscanMaskBitA3.Text == "1")
        temp += 8;
      if (bAutoscanMaskBitA2.Text == "1")
        temp += 4;
      if (bAutoscanMaskBitA1.Text == "1")
        temp += 2;
      if (bAutoscanMaskBitA0.Text == "1")
        temp += 1;
      updateAutoscanMaskA(temp);
    }

    /// <summary>
    /// Same rebuild for mask B. Any text other than "1", including an empty one, turns into "1" on
    /// click.
    /// </summary>
    private void bAutoscanBitB_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "1")
        theButton.Text = "0";
      else
        theButton.Text = "1";
      byte temp = 0;
      if (bAutoscanMaskBitB7.Text == "1")
        temp += 128;
      if (bAutoscanMaskBitB6.Text == "1")
        temp += 64;
      if (bAutoscanMaskBitB5.Text == "1")
        temp += 32;
      if (bAutoscanMaskBitB4.Text == "1")
        temp += 16;
      if (bAutoscanMaskBitB3.Text == "1")
        temp += 8;
      if (bAutoscanMaskBitB2.Text == "1")
        temp += 4;
      if (bAutoscanMaskBitB1.Text == "1")
        temp += 2;
      if (bAutoscanMaskBitB0.Text == "1")
        temp += 1;
      updateAutoscanMaskB(temp);
    }

    /// <summary>
    /// Same rebuild for mask C, passed to updateAutoscanMaskC.
    /// </summary>
    private void bAutoscanBitC_Click(object sender, EventArgs e)
    {
      Button theButton = (Button)sender;
      if (theButton.Text == "1")
        theButton.Text = "0";
      else
        theButton.Text = "1";
      byte temp = 0;
      if (bAutoscanMaskBitC7.Text == "1")
        temp += 128;
      if (bAutoscanMaskBitC6.Text == "1")
        temp += 64;
      if (bAutoscanMaskBitC5.Text == "1")
        temp += 32;
      if (bAutoscanMaskBitC4.Text == "1")
        temp += 16;
      if (bAutoscanMaskBitC3.Text == "1")
        temp += 8;
      if (bAutoscanMaskBitC2.Text == "1")
        temp += 4;
      if (bAutoscanMaskBitC1.Text == "1")
        temp += 2;
      if (bAutoscanMaskBitC0.Text == "1")
        temp += 1;
      updateAutoscanMaskC(temp);
    }

    /// <summary>
    /// Mask text boxes use the same validateValue path as the threshold and Schmitt boxes.
    /// </summary>
    private void tbAutoscanMaskHexA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbAutoscanMaskHexA.Text, updateAutoscanMaskA);
    }

    private void tbAutoscanMaskDecimalA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbAutoscanMaskDecimalA.Text, updateAutoscanMaskA);
    }

    private void tbAutoscanMaskHexB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbAutoscanMaskHexB.Text, updateAutoscanMaskB);
    }

    private void tbAutoscanMaskDecimalB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbAutoscanMaskDecimalB.Text, updateAutoscanMaskB);
    }

    private void tbAutoscanMaskHexC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue("0x" + tbAutoscanMaskHexC.Text, updateAutoscanMaskC);
    }

    private void tbAutoscanMaskDecimalC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !validateValue(tbAutoscanMaskDecimalC.Text, updateAutoscanMaskC);
    }

    /// <summary>
    /// The value must parse as an int in 0–255. Empty or non-numeric text fails TryParse and is
    /// rejected with the same message. A valid value is stored as one byte at offset 0x23.
    /// </summary>
    private void tbAutoscanFilterCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      int temp;
      if (!int.TryParse(((TextBox)sender).Text, out temp) || (temp < 0) || (temp > 255))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 255", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        _EEVal[0x23] = (byte)temp;
        EEShow();
      }
    }

    /// <summary>
    /// Accepts 0–65535 and stores it as two bytes, low byte first.
    /// </summary>
    private void tbAutoscanScanPeriod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      int temp;
      if (!int.TryParse(((TextBox)sender).Text, out temp) || (temp < 0) || (temp > 65535))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 65535", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        // For example, 1000 gives 1000 % 256 = 232 at 0x24 and 1000 / 256 = 3 at 0x25, and 3 * 256
        // + 232 = 1000.
        _EEVal[0x24] = (byte)(temp % 256);
        _EEVal[0x25] = (byte)(temp / 256);
        EEShow();
      }
    }

    /// <summary>
    /// Only the box being left is checked for an error, using byte.TryParse, which rejects
    /// negatives, values above 255 and empty text. After that, all four IP boxes are parsed again
    /// into 0x2c–0x2f. A box that does not parse leaves its byte unchanged.
    /// </summary>
    private void tbAutoscanIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      byte temp;
      if (!byte.TryParse(((TextBox)sender).Text, out temp))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 255", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        if (byte.TryParse(tbAutoscanIP1.Text, out temp))
          _EEVal[0x2c] = temp;
        if (byte.TryParse(tbAutoscanIP2.Text, out temp))
          _EEVal[0x2d] = temp;
        if (byte.TryParse(tbAutoscanIP3.Text, out temp))
          _EEVal[0x2e] = temp;
        if (byte.TryParse(tbAutoscanIP4.Text, out temp))
          _EEVal[0x2f] = temp;
        EEShow();
      }
    }

    /// <summary>
    /// Same 16-bit split as the scan period, written low byte first to 0x30 and 0x31.
    /// </summary>
    private void tbAutoscanTargetPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      int temp;
      if (!int.TryParse(((TextBox)sender).Text, out temp) || (temp < 0) || (temp > 65535))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 65535", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        _EEVal[0x30] = (byte)(temp % 256);
        _EEVal[0x31] = (byte)(temp / 256);
        EEShow();
      }
    }

    /// <summary>
    /// MAC octets are parsed with NumberStyles.HexNumber, which takes bare hex digits such as "A5"
    /// but no "0x" prefix. As with the IP boxes, only the sender can cancel. All six boxes are then
    /// copied to 0x26–0x2b, and any box that fails is skipped.
    /// </summary>
    private void tbAutoscanMAC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      byte temp;
      if (!byte.TryParse(((TextBox)sender).Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 00 and FF", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        if (byte.TryParse(tbAutoscanMAC1.Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
          _EEVal[0x26] = temp;
        if (byte.TryParse(tbAutoscanMAC2.Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
          _EEVal[0x27] = temp;
        if (byte.TryParse(tbAutoscanMAC3.Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
          _EEVal[0x28] = temp;
        if (byte.TryParse(tbAutoscanMAC4.Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
          _EEVal[0x29] = temp;
        if (byte.TryParse(tbAutoscanMAC5.Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
          _EEVal[0x2a] = temp;
        if (byte.TryParse(tbAutoscanMAC6.Text, System.Globalization.NumberStyles.HexNumber, null, out temp))
          _EEVal[0x2b] = temp;
        EEShow();
      }
    }

    /// <summary>
    /// _AutoLoadTarget is set even when no device endpoint is known. The one-byte message 37 goes
    /// over _udp only when _deviceEP is not null.
    /// </summary>
    private void bAutoscanTargetMe_Click(object sender, EventArgs e)
    {
      _AutoLoadTarget = true;
      if (_deviceEP != null)
      {
        byte[] msg = { 37 };
        _udp.Send(msg, msg.Length, _deviceEP);
      }
    }

    /// <summary>
    /// While _ReadingEE is true, a change to the checkbox leaves _EEVal alone. EEShow still runs in
    /// both cases.
    /// </summary>
    private void cbAutoscanMaskEnable_CheckedChanged(object sender, EventArgs e)
    {
      if (!_ReadingEE)
      {
        // Checked clears bit 0x04 and unchecked sets it.
        if (cbAutoscanMaskEnable.Checked)
          _EEVal[0x0A] &= 0xFB;
        else
          _EEVal[0x0A] |= 0x04;
      }
      EEShow();
    }

    /// <summary>
    /// Same pattern as the autoscan IP: validate the sender, then copy every box that parses into
    /// 0x0C–0x0F.
    /// </summary>
    private void tbFixedIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      byte temp;
      if (!byte.TryParse(((TextBox)sender).Text, out temp))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 255", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        if (byte.TryParse(tbFixedIP1.Text, out temp))
          _EEVal[0x0C] = temp;
        if (byte.TryParse(tbFixedIP2.Text, out temp))
          _EEVal[0x0D] = temp;
        if (byte.TryParse(tbFixedIP3.Text, out temp))
          _EEVal[0x0E] = temp;
        if (byte.TryParse(tbFixedIP4.Text, out temp))
          _EEVal[0x0F] = temp;
        EEShow();
      }
    }

    /// <summary>
    /// Mask octets go to 0x32–0x35. A box that does not parse keeps its previous byte.
    /// </summary>
    private void tbMaskIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      byte temp;
      if (!byte.TryParse(((TextBox)sender).Text, out temp))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 255", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        if (byte.TryParse(tbMaskIP1.Text, out temp))
          _EEVal[0x32] = temp;
        if (byte.TryParse(tbMaskIP2.Text, out temp))
          _EEVal[0x33] = temp;
        if (byte.TryParse(tbMaskIP3.Text, out temp))
          _EEVal[0x34] = temp;
        if (byte.TryParse(tbMaskIP4.Text, out temp))
          _EEVal[0x35] = temp;
        EEShow();
      }
    }

    /// <summary>
    /// Gateway octets go to 0x36–0x39. Only the box being left can cancel the focus change.
    /// </summary>
    private void tbGwayIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      byte temp;
      if (!byte.TryParse(((TextBox)sender).Text, out temp))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 255", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        if (byte.TryParse(tbGwayIP1.Text, out temp))
          _EEVal[0x36] = temp;
        if (byte.TryParse(tbGwayIP2.Text, out temp))
          _EEVal[0x37] = temp;
        if (byte.TryParse(tbGwayIP3.Text, out temp))
          _EEVal[0x38] = temp;
        if (byte.TryParse(tbGwayIP4.Text, out temp))
          _EEVal[0x39] = temp;
        EEShow();
      }
    }

    /// <summary>
    /// The 16-bit port is stored low byte first at 0x3A and high byte at 0x3B. For example, 8080
    /// gives 144 and 31.
    /// </summary>
    private void tbProgrammablePort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      int temp;
      if (!int.TryParse(((TextBox)sender).Text, out temp) || (temp < 0) || (temp > 65535))
      {
        e.Cancel = true;
        MessageBox.Show("Value must be between 0 and 65535", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        _EEVal[0x3A] = (byte)(temp % 256);
        _EEVal[0x3B] = (byte)(temp / 256);
        EEShow();
      }
    }

    /// <summary>
    /// Guarded by _ReadingEE like the mask checkbox, so redisplay alone does not change the flag.
    /// </summary>
    private void cbEnableFixedIP_CheckedChanged(object sender, EventArgs e)
    {
      if (!_ReadingEE)
      {
        // Same pattern as the autoscan mask flag, on bit 0x01 of _EEVal[0x0A]: cleared when
        // checked, set when unchecked.
        if (cbEnableFixedIP.Checked)
          _EEVal[0x0A] &= 0xFE;
        else
          _EEVal[0x0A] |= 0x01;
      }
      EEShow();
    }
    #endregion

    /// <summary>
    /// Activated fires each time the form gains focus. _scanned limits Module_Scan to the first
    /// activation. It is set before the call, so an activation raised during the scan does not
    /// start a second one.
    /// </summary>
    private void MainForm_Activated(object sender, EventArgs e)
    {
      if (!_scanned)
      {
        _scanned = true;
        Module_Scan(null, null);
      }
    }

    // Check for responses from the device in a non-blocking way
    private void tmrCheckAvailable_Tick(object sender, EventArgs e)
    {
      // With no UDP client there is nothing to poll, so each tick returns until _udp exists.
      if (_udp == null)
        return;

      waitForData(10);
    }

    private void miDebug_Click(object sender, EventArgs e)
    {
      // Toggles the visibility of the debug control each time the menu item is clicked.
      debug.Visible = !debug.Visible;
    }

    /// <summary>
    /// The numeric-keypad decimal key moves focus to the next tab-stop control under the same
    /// parent, going forward, including nested controls and wrapping at the end. Handled is set on
    /// the KeyDown event.
    /// </summary>
    private void TextBox_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Decimal)
      {
        TextBox me = (TextBox)sender;
        me.Parent.SelectNextControl(me, true, true, true, true);
        e.Handled = true;
      }
    }

    /// <summary>
    /// Designer-style cleanup: the components container is disposed only when called with disposing
    /// true, and the base form is always disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
