using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace BrireRia.Net
{
    public partial class MainForm : Form
    {
        #region "Receive"
        /// <summary>Receive and act on every datagram that arrives within the time.</summary>
        /// <param name="ms">How long to wait, in milliseconds.</param>
        private void waitForData(int ms)
        {
            DateTime until = DateTime.Now.AddMilliseconds(ms);
            int left;
            while ((left = (int)(until - DateTime.Now).TotalMilliseconds) > 0 && _udp.Client.Poll(left * 1000, SelectMode.SelectRead))
            {
                IPEndPoint from = null;
                byte[] data = _udp.Receive(ref from);
                debug.Add(from + "  " + BitConverter.ToString(data));
                handleData(data, from);
            }
        }

        /// <summary>Act on one datagram from a module.</summary>
        private void handleData(byte[] data, IPEndPoint from)
        {
            // A test reply names its page by its first character and its port by a letter.
            int page = " !@#$".IndexOf((char)data[0]);
            if (data.Length == 12 && System.Text.Encoding.ASCII.GetString(data, 0, 4) == "IO24")
            {
                // A module's answer to the scan: IO24, its MAC and its firmware version.
                ToolStripMenuItem item = new ToolStripMenuItem(String.Format("{0}   {1}", BitConverter.ToString(data, 4, 6), from.Address));
                item.Tag = from.Address.ToString();
                item.Click += new EventHandler(Module_Select);
                tsddModules.DropDownItems.Add(item);
                tsddModules.Text = String.Format("Select a module ({0} found)", tsddModules.DropDownItems.Count);
            }
            else if (data.Length == 2 && data[0] >= 'A' && data[0] <= 'C')
            {
                showTestByte(0, data[0] - 'A', data[1]);
                if (cbAutoRead.Checked)
                {
                    Label[] auto = { lbTestValueAutoA, lbTestValueAutoB, lbTestValueAutoC };
                    auto[data[0] - 'A'].Text = data[1].ToString("X2");
                }
            }
            else if (data.Length == 3 && page > 0 && data[1] >= 'A' && data[1] <= 'C')
            {
                showTestByte(page, data[1] - 'A', data[2]);
            }
            else if (data.Length == 4 && data[0] == 'R' && data[1] < 64)
            {
                readReply(data[1], data[2], data[3]);
            }
            else if (data.Length == 13 && data[0] == '%' && _AutoLoadTarget)
            {
                // How the module sees this computer: MAC, IP address and port, as bytes 0x26 to 0x31.
                Array.Copy(data, 1, _EEVal, 0x26, 12);
                showTarget();
                EEShow();
                _AutoLoadTarget = false;
            }
        }

        /// <summary>Show a byte read from the module on its test page (0 Value to 4 Schmitt).</summary>
        private void showTestByte(int page, int port, byte value)
        {
            UpdateValues[] update = {
                updateTestValueA, updateTestValueB, updateTestValueC,
                updateTestDirectionA, updateTestDirectionB, updateTestDirectionC,
                updateTestPullupA, updateTestPullupB, updateTestPullupC,
                updateTestThresholdA, updateTestThresholdB, updateTestThresholdC,
                updateTestSchmittA, updateTestSchmittB, updateTestSchmittC };
            update[page * 3 + port](value);
        }

        /// <summary>Act on an EEPROM word read back from the module.</summary>
        private void readReply(byte address, byte high, byte low)
        {
            if (!_EEWriteFlag)
            {
                _EEVal[address * 2] = low;
                _EEVal[address * 2 + 1] = high;
                if (address == _EEAddress)
                    _EEReadSuccess = true;
                return;
            }
            if (address != _EEAddress)
                return;
            // The write sequence: a word that reads back as written moves on to the next one, any
            // other is written again.
            if (high * 256 + low == _EEData)
            {
                pbWriteStatus.Value = _EEAddress + 1;
                if (_EEAddress == 63)
                {
                    sendEE('D', 0, 0, 0);
                    _EEWriteFlag = false;
                    _EEWriteSuccess = true;
                    pbWriteStatus.Value = 0;
                    return;
                }
                _EEAddress++;
                _EEData = _EEVal[_EEAddress * 2 + 1] * 256 + _EEVal[_EEAddress * 2];
            }
            writeEEbyte(_EEAddress, _EEData);
            Thread.Sleep(_EEReadDelay);
            // Its reply comes to this waitForData or to tmrCheckAvailable's next one.
            sendEE('R', _EEAddress, 0, 0);
        }
        #endregion

        #region "EEPROM messages"
        /// <summary>Send a five-byte EEPROM command.</summary>
        private void sendEE(char command, byte address, byte high, byte low)
        {
            byte[] message = { 0x27, (byte)command, address, high, low };
            _udp.Send(message, message.Length, _deviceEP);
        }

        /// <summary>Ask for an EEPROM word and wait briefly for it.</summary>
        /// <returns>True when the word arrived.</returns>
        private bool readEEByte(byte address)
        {
            _EEAddress = address;
            _EEReadSuccess = false;
            sendEE('R', address, 0, 0);
            waitForData(10);
            return _EEReadSuccess;
        }

        /// <summary>Write an EEPROM word.</summary>
        private void writeEEbyte(byte address, int data)
        {
            sendEE('W', address, (byte)(data / 256), (byte)(data % 256));
        }

        /// <summary>Allow EEPROM writes.</summary>
        private void enableWrite()
        {
            sendEE('E', 0, 0xAA, 0x55);
        }
        #endregion
    }
}
