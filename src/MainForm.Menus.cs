namespace BrireRia.Net
{
	using System;
	using System.Net;
	using System.Net.Sockets;
	using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Text;
    using System.Threading;
    using System.IO;

	public partial class MainForm : System.Windows.Forms.Form
	{

        #region "Update Direction"
        /// <summary>Update the Direction fields for Port C</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramDirectionC(byte value)
        {
            // Each update routine shows the byte in hex and decimal, labels the eight bit buttons,
            // stores the byte in its _EEVal slot, then refreshes the EEPROM view. Port C direction
            // is stored at _EEVal[26].
            tbProgramDirectionHexC.Text = value.ToString("X2");
            tbProgramDirectionDecimalC.Text = value.ToString();
            // A set bit is shown as "I" and a clear bit as "O". For example, 0x81 labels C7 and C0
            // "I" and the other six buttons "O".
            bProgramDirectionBitC7.Text = ((value & 0x80) == 0 ? "O" : "I");
            bProgramDirectionBitC6.Text = ((value & 0x40) == 0 ? "O" : "I");
            bProgramDirectionBitC5.Text = ((value & 0x20) == 0 ? "O" : "I");
            bProgramDirectionBitC4.Text = ((value & 0x10) == 0 ? "O" : "I");
            bProgramDirectionBitC3.Text = ((value & 0x08) == 0 ? "O" : "I");
            bProgramDirectionBitC2.Text = ((value & 0x04) == 0 ? "O" : "I");
            bProgramDirectionBitC1.Text = ((value & 0x02) == 0 ? "O" : "I");
            bProgramDirectionBitC0.Text = ((value & 0x01) == 0 ? "O" : "I");
            _EEVal[26] = value;
            EEShow();
        }
        #endregion
        #region "Update Pullup Side A"
        /// <summary>Update the Pullup Side A fields for Port A</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramPullupA(byte value)
        {
            // Port A pull-ups are stored at _EEVal[19].
            tbProgramPullupHexA.Text = value.ToString("X2");
            tbProgramPullupDecimalA.Text = value.ToString();
            // The pull-up labels are inverted: a clear bit shows "Y" and a set bit shows "N". For
            // example, 0x00 shows all eight as "Y".
            bProgramPullupBitA7.Text = ((value & 0x80) == 0 ? "Y" : "N");
            bProgramPullupBitA6.Text = ((value & 0x40) == 0 ? "Y" : "N");
            bProgramPullupBitA5.Text = ((value & 0x20) == 0 ? "Y" : "N");
            bProgramPullupBitA4.Text = ((value & 0x10) == 0 ? "Y" : "N");
            bProgramPullupBitA3.Text = ((value & 0x08) == 0 ? "Y" : "N");
            bProgramPullupBitA2.Text = ((value & 0x04) == 0 ? "Y" : "N");
            bProgramPullupBitA1.Text = ((value & 0x02) == 0 ? "Y" : "N");
            bProgramPullupBitA0.Text = ((value & 0x01) == 0 ? "Y" : "N");
            _EEVal[19] = value;
            EEShow();
        }
        #endregion
        #region "Update Pullup Side B"
        /// <summary>Update the Pullup Side B fields for Port B</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramPullupB(byte value)
        {
            // Port B pull-ups are stored at _EEVal[24], with the same inverted Y/N labelling as
            // Port A.
            tbProgramPullupHexB.Text = value.ToString("X2");
            tbProgramPullupDecimalB.Text = value.ToString();
            bProgramPullupBitB7.Text = ((value & 0x80) == 0 ? "Y" : "N");
            bProgramPullupBitB6.Text = ((value & 0x40) == 0 ? "Y" : "N");
            bProgramPullupBitB5.Text = ((value & 0x20) == 0 ? "Y" : "N");
            bProgramPullupBitB4.Text = ((value & 0x10) == 0 ? "Y" : "N");
            bProgramPullupBitB3.Text = ((value & 0x08) == 0 ? "Y" : "N");
            bProgramPullupBitB2.Text = ((value & 0x04) == 0 ? "Y" : "N");
            bProgramPullupBitB1.Text = ((value & 0x02) == 0 ? "Y" : "N");
            bProgramPullupBitB0.Text = ((value & 0x01) == 0 ? "Y" : "N");
            _EEVal[24] = value;
            EEShow();
        }
        #endregion
        #region "Update Pullup Side C"
        /// <summary>Update the Pullup Side C fields for Port C</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramPullupC(byte value)
        {
            // Port C pull-ups are stored at _EEVal[29], with the same inverted Y/N labelling.
            tbProgramPullupHexC.Text = value.ToString("X2");
            tbProgramPullupDecimalC.Text = value.ToString();
            bProgramPullupBitC7.Text = ((value & 0x80) == 0 ? "Y" : "N");
            bProgramPullupBitC6.Text = ((value & 0x40) == 0 ? "Y" : "N");
            bProgramPullupBitC5.Text = ((value & 0x20) == 0 ? "Y" : "N");
            bProgramPullupBitC4.Text = ((value & 0x10) == 0 ? "Y" : "N");
            bProgramPullupBitC3.Text = ((value & 0x08) == 0 ? "Y" : "N");
            bProgramPullupBitC2.Text = ((value & 0x04) == 0 ? "Y" : "N");
            bProgramPullupBitC1.Text = ((value & 0x02) == 0 ? "Y" : "N");
            bProgramPullupBitC0.Text = ((value & 0x01) == 0 ? "Y" : "N");
            _EEVal[29] = value;
            EEShow();
        }
        #endregion
        #region "Update Threshold Side A"
        /// <summary>Update the Threshold Side A fields for Port A</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramThresholdA(byte value)
        {
            // Port A thresholds are stored at _EEVal[18].
            tbProgramThresholdHexA.Text = value.ToString("X2");
            tbProgramThresholdDecimalA.Text = value.ToString();
            // A clear bit shows "C" and a set bit shows "T".
            bProgramThresholdBitA7.Text = ((value & 0x80) == 0 ? "C" : "T");
            bProgramThresholdBitA6.Text = ((value & 0x40) == 0 ? "C" : "T");
            bProgramThresholdBitA5.Text = ((value & 0x20) == 0 ? "C" : "T");
            bProgramThresholdBitA4.Text = ((value & 0x10) == 0 ? "C" : "T");
            bProgramThresholdBitA3.Text = ((value & 0x08) == 0 ? "C" : "T");
            bProgramThresholdBitA2.Text = ((value & 0x04) == 0 ? "C" : "T");
            bProgramThresholdBitA1.Text = ((value & 0x02) == 0 ? "C" : "T");
            bProgramThresholdBitA0.Text = ((value & 0x01) == 0 ? "C" : "T");
            _EEVal[18] = value;
            EEShow();
        }
        #endregion
        #region "Update Threshold Side B"
        /// <summary>Update the Threshold Side B fields for Port B</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramThresholdB(byte value)
        {
            // Port B thresholds are stored at _EEVal[23].
            tbProgramThresholdHexB.Text = value.ToString("X2");
            tbProgramThresholdDecimalB.Text = value.ToString();
            bProgramThresholdBitB7.Text = ((value & 0x80) == 0 ? "C" : "T");
            bProgramThresholdBitB6.Text = ((value & 0x40) == 0 ? "C" : "T");
            bProgramThresholdBitB5.Text = ((value & 0x20) == 0 ? "C" : "T");
            bProgramThresholdBitB4.Text = ((value & 0x10) == 0 ? "C" : "T");
            bProgramThresholdBitB3.Text = ((value & 0x08) == 0 ? "C" : "T");
            bProgramThresholdBitB2.Text = ((value & 0x04) == 0 ? "C" : "T");
            bProgramThresholdBitB1.Text = ((value & 0x02) == 0 ? "C" : "T");
            bProgramThresholdBitB0.Text = ((value & 0x01) == 0 ? "C" : "T");
            _EEVal[23] = value;
            EEShow();
        }
        #endregion
        #region "Update Threshold Side C"
        /// <summary>Update the Threshold Side C fields for Port C</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramThresholdC(byte value)
        {
            // Port C thresholds are stored at _EEVal[28].
            tbProgramThresholdHexC.Text = value.ToString("X2");
            tbProgramThresholdDecimalC.Text = value.ToString();
            bProgramThresholdBitC7.Text = ((value & 0x80) == 0 ? "C" : "T");
            bProgramThresholdBitC6.Text = ((value & 0x40) == 0 ? "C" : "T");
            bProgramThresholdBitC5.Text = ((value & 0x20) == 0 ? "C" : "T");
            bProgramThresholdBitC4.Text = ((value & 0x10) == 0 ? "C" : "T");
            bProgramThresholdBitC3.Text = ((value & 0x08) == 0 ? "C" : "T");
            bProgramThresholdBitC2.Text = ((value & 0x04) == 0 ? "C" : "T");
            bProgramThresholdBitC1.Text = ((value & 0x02) == 0 ? "C" : "T");
            bProgramThresholdBitC0.Text = ((value & 0x01) == 0 ? "C" : "T");
            _EEVal[28] = value;
            EEShow();
        }
        #endregion
        #region "Update Schmitt Side A"
        /// <summary>Update the Schmitt Side A fields for Port A</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramSchmittA(byte value)
        {
            // Port A Schmitt settings are stored at _EEVal[20].
            tbProgramSchmittHexA.Text = value.ToString("X2");
            tbProgramSchmittDecimalA.Text = value.ToString();
            // A clear bit shows "S" and a set bit shows "N".
            bProgramSchmittBitA7.Text = ((value & 0x80) == 0 ? "S" : "N");
            bProgramSchmittBitA6.Text = ((value & 0x40) == 0 ? "S" : "N");
            bProgramSchmittBitA5.Text = ((value & 0x20) == 0 ? "S" : "N");
            bProgramSchmittBitA4.Text = ((value & 0x10) == 0 ? "S" : "N");
            bProgramSchmittBitA3.Text = ((value & 0x08) == 0 ? "S" : "N");
            bProgramSchmittBitA2.Text = ((value & 0x04) == 0 ? "S" : "N");
            bProgramSchmittBitA1.Text = ((value & 0x02) == 0 ? "S" : "N");
            bProgramSchmittBitA0.Text = ((value & 0x01) == 0 ? "S" : "N");
            _EEVal[20] = value;
            EEShow();
        }
        #endregion
        #region "Update Schmitt Side B"
        /// <summary>Update the Schmitt Side B fields for Port B</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramSchmittB(byte value)
        {
            // Port B Schmitt settings are stored at _EEVal[25].
            tbProgramSchmittHexB.Text = value.ToString("X2");
            tbProgramSchmittDecimalB.Text = value.ToString();
            bProgramSchmittBitB7.Text = ((value & 0x80) == 0 ? "S" : "N");
            bProgramSchmittBitB6.Text = ((value & 0x40) == 0 ? "S" : "N");
            bProgramSchmittBitB5.Text = ((value & 0x20) == 0 ? "S" : "N");
            bProgramSchmittBitB4.Text = ((value & 0x10) == 0 ? "S" : "N");
            bProgramSchmittBitB3.Text = ((value & 0x08) == 0 ? "S" : "N");
            bProgramSchmittBitB2.Text = ((value & 0x04) == 0 ? "S" : "N");
            bProgramSchmittBitB1.Text = ((value & 0x02) == 0 ? "S" : "N");
            bProgramSchmittBitB0.Text = ((value & 0x01) == 0 ? "S" : "N");
            _EEVal[25] = value;
            EEShow();
        }
        #endregion
        #region "Update Schmitt Side C"
        /// <summary>Update the Schmitt Side C fields for Port C</summary>
        /// <param name="value">The new value.</param>
        private void updateProgramSchmittC(byte value)
        {
            // Port C Schmitt settings are stored at _EEVal[30].
            tbProgramSchmittHexC.Text = value.ToString("X2");
            tbProgramSchmittDecimalC.Text = value.ToString();
            bProgramSchmittBitC7.Text = ((value & 0x80) == 0 ? "S" : "N");
            bProgramSchmittBitC6.Text = ((value & 0x40) == 0 ? "S" : "N");
            bProgramSchmittBitC5.Text = ((value & 0x20) == 0 ? "S" : "N");
            bProgramSchmittBitC4.Text = ((value & 0x10) == 0 ? "S" : "N");
            bProgramSchmittBitC3.Text = ((value & 0x08) == 0 ? "S" : "N");
            bProgramSchmittBitC2.Text = ((value & 0x04) == 0 ? "S" : "N");
            bProgramSchmittBitC1.Text = ((value & 0x02) == 0 ? "S" : "N");
            bProgramSchmittBitC0.Text = ((value & 0x01) == 0 ? "S" : "N");
            _EEVal[30] = value;
            EEShow();
        }
        #endregion
        #region "Update Autoscan fields"
        /// <summary>Update the Autoscan fields for Side A</summary>
        /// <param name="value">The new value.</param>
        private void updateAutoscanMaskA(byte value)
        {
            // The three autoscan masks sit next to each other at _EEVal[32], [33] and [34] for
            // sides A, B and C.
            tbAutoscanMaskHexA.Text = value.ToString("X2");
            tbAutoscanMaskDecimalA.Text = value.ToString();
            // Mask bits are labelled directly, "1" for set and "0" for clear.
            bAutoscanMaskBitA7.Text = ((value & 0x80) == 0 ? "0" : "1");
            bAutoscanMaskBitA6.Text = ((value & 0x40) == 0 ? "0" : "1");
            bAutoscanMaskBitA5.Text = ((value & 0x20) == 0 ? "0" : "1");
            bAutoscanMaskBitA4.Text = ((value & 0x10) == 0 ? "0" : "1");
            bAutoscanMaskBitA3.Text = ((value & 0x08) == 0 ? "0" : "1");
            bAutoscanMaskBitA2.Text = ((value & 0x04) == 0 ? "0" : "1");
            bAutoscanMaskBitA1.Text = ((value & 0x02) == 0 ? "0" : "1");
            bAutoscanMaskBitA0.Text = ((value & 0x01) == 0 ? "0" : "1");
            _EEVal[32] = value;
            EEShow();
        }
        /// <summary>Update the Autoscan fields for Side B</summary>
        /// <param name="value">The new value.</param>
        private void updateAutoscanMaskB(byte value)
        {
            tbAutoscanMaskHexB.Text = value.ToString("X2");
            tbAutoscanMaskDecimalB.Text = value.ToString();
            bAutoscanMaskBitB7.Text = ((value & 0x80) == 0 ? "0" : "1");
            bAutoscanMaskBitB6.Text = ((value & 0x40) == 0 ? "0" : "1");
            bAutoscanMaskBitB5.Text = ((value & 0x20) == 0 ? "0" : "1");
            bAutoscanMaskBitB4.Text = ((value & 0x10) == 0 ? "0" : "1");
            bAutoscanMaskBitB3.Text = ((value & 0x08) == 0 ? "0" : "1");
            bAutoscanMaskBitB2.Text = ((value & 0x04) == 0 ? "0" : "1");
            bAutoscanMaskBitB1.Text = ((value & 0x02) == 0 ? "0" : "1");
            bAutoscanMaskBitB0.Text = ((value & 0x01) == 0 ? "0" : "1");
            _EEVal[33] = value;
            EEShow();
        }
        /// <summary>Update the Autoscan fields for Side C</summary>
        /// <param name="value">The new value.</param>
        private void updateAutoscanMaskC(byte value)
        {
            tbAutoscanMaskHexC.Text = value.ToString("X2");
            tbAutoscanMaskDecimalC.Text = value.ToString();
            bAutoscanMaskBitC7.Text = ((value & 0x80) == 0 ? "0" : "1");
            bAutoscanMaskBitC6.Text = ((value & 0x40) == 0 ? "0" : "1");
            bAutoscanMaskBitC5.Text = ((value & 0x20) == 0 ? "0" : "1");
            bAutoscanMaskBitC4.Text = ((value & 0x10) == 0 ? "0" : "1");
            bAutoscanMaskBitC3.Text = ((value & 0x08) == 0 ? "0" : "1");
            bAutoscanMaskBitC2.Text = ((value & 0x04) == 0 ? "0" : "1");
            bAutoscanMaskBitC1.Text = ((value & 0x02) == 0 ? "0" : "1");
            bAutoscanMaskBitC0.Text = ((value & 0x01) == 0 ? "0" : "1");
            _EEVal[34] = value;
            EEShow();
        }
        #endregion
        #region "Form Functions"

		/// <summary>Do some form initialisation</summary>
		private void MainForm_Load(object sender, System.EventArgs e)
        {
            _devicePort = int.Parse(tbDestinationPort.Text);
            _udp = new UdpClient(_devicePort, AddressFamily.InterNetwork);
            debug = new DebugForm();
            tmrCheckAvailable.Start();
            loadControls();
        }

        #endregion
        #region "Exit Event"

		/// <summary>Do some exit tidying</summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The null check lets the form close even if no socket was ever created.
			if (_udp != null)
			{
				_udp.Close();
			}
			// Allow the Debug Form to close, and close it with this window
			debug.AllowClose = true;
			debug.Close();
			// Stop autoread
			tmrAutoRead.Stop();
		}

        #endregion
        #region "File Menu Functions"

        /// <summary>Close the application.</summary>
        private void File_Exit(object sender, System.EventArgs e)
        {
            this.Close();
        }

		/// <summary>Load a saved config file.</summary>
		private void File_Open(object sender, EventArgs e)
		{
			// Loading reads the same layout that File_Save writes.
			OpenFileDialog loadCfg = new OpenFileDialog();
			loadCfg.Title = "Load Config file";
			loadCfg.Filter = "Config File (*.cfg)|*.cfg";
			if (loadCfg.ShowDialog() == DialogResult.OK)
			{
				try
				{
					using (System.IO.StreamReader srLoad = new System.IO.StreamReader(loadCfg.FileName))
					{
						// The file holds bytes 0x0A through 0x7F, 118 lines with one decimal byte per
						// line. Bytes 0 to 9 are never loaded, so they keep whatever was last read
						// from a module.
						for (int i = 0x0A; i <= 0x7F; i++)
						{
							String sLoad = srLoad.ReadLine();
							// A short file makes ReadLine return null, and any line outside 0 to 255
							// fails to parse. Either way the catch below reports the error. Bytes
							// parsed before the failure stay overwritten, and loadControls is not
							// called.
							_EEVal[i] = Byte.Parse(sLoad);
						}
						srLoad.Close();
					}
					// The controls are refreshed only after all 118 bytes have been read.
					loadControls();
					
				}
				catch (Exception err)
				{
					MessageBox.Show("Failed to load file\n\n" + err.Message,
					                "Load Config file",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>Save the current config to a file.</summary>
		private void File_Save(object sender, EventArgs e)
		{
			SaveFileDialog saveCfg = new SaveFileDialog();
			saveCfg.Title = "Save Config file";
			saveCfg.Filter = "Config File (*.cfg)|*.cfg";
			if (saveCfg.ShowDialog() == DialogResult.OK)
			{
				try
				{
					using (System.IO.StreamWriter swSave = new System.IO.StreamWriter(saveCfg.FileName))
					{
						// The range must match File_Open exactly, or a saved file will not load back
						// line for line.
						for (int i = 0x0A; i <= 0x7F; i++)
						{
							// Each byte is written as a decimal integer, which Byte.Parse reads back.
							swSave.WriteLine(_EEVal[i]);
						}
						swSave.Close();
					}
				}
				catch (Exception err)
				{
					MessageBox.Show("Failed to save file\n\n" + err.Message,
					                "Save Config file",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);
				}
			}
		}

		
		/// <summary>Print the current config.</summary>
		private void File_Print(object sender, EventArgs e)
		{
			ConfigPrint printConfig = new ConfigPrint();
			// The whole _EEVal array is handed to the printer, including bytes outside the saved
			// range.
			printConfig.Print(_EEVal);
		}


		/// <summary>Preview the current config.</summary>
		private void File_PrintPreview(object sender, EventArgs e)
		{
			ConfigPrint printConfig = new ConfigPrint();
			printConfig.Preview(_EEVal);
		}
		#endregion
        #region "Module Menu Functions"

		/// <summary>Scan the network for Talvanor Modules.</summary>
		private void Module_Scan(object sender, System.EventArgs e)
		{
			// The search button stays disabled until the broadcast and wait finish, so a second
			// scan cannot overlap.
			tsbSearch.Enabled = false;
			tsddModules.DropDownItems.Clear();
			tsddModules.Text = "No modules found";
			// The module list is cleared, so module actions are disabled until a module is picked
			// again.
			enableModuleItems(false);

			_udp.EnableBroadcast = true;
			// This overwrites _deviceIP. _deviceEP is left as it was, so a previously selected
			// module stays the target of later sends. The scan address is the broadcast address
			// unless the IO24_SCAN_ADDRESS environment variable names another.
			_deviceIP = System.Net.IPAddress.Parse(Environment.GetEnvironmentVariable("IO24_SCAN_ADDRESS") ?? "255.255.255.255");
			System.Net.IPEndPoint endpoint = new System.Net.IPEndPoint(_deviceIP, _devicePort);
			// The ASCII text "IO24" is the discovery request. Replies are gathered by waitForData.
			byte[] discover = System.Text.Encoding.UTF8.GetBytes("IO24");
			try
			{
				// Any send or wait failure is swallowed, so the search button is always re-enabled
				// below.
				_udp.Send(discover, discover.Length, endpoint);
				waitForData(1000);
			}
			catch
			{
			}
			tsbSearch.Enabled = true;
		}
		#region "Module write function"

		/// <summary>Write the current config .</summary>
		private void Module_Write(object sender, System.EventArgs e)
		{
			// Workaround for "write when EditBox has focus" locking
			tbDestinationPort.Focus();

            // enableWrite runs before the flag is set, and the flag is set before the first byte
            // goes out.
            enableWrite();
            _EEWriteFlag = true;
            // Write EE address 5 to enable EEPROM reloading
            _EEAddress = 5;
            // Each EE word occupies two bytes of _EEVal: low byte at 2N and high byte at 2N+1. For
            // address 5 that is bytes 10 and 11, so _EEVal[11] = 0x12 and _EEVal[10] = 0x34 give
            // 0x1234.
            _EEData = _EEVal[_EEAddress * 2 + 1] * 256 + _EEVal[_EEAddress * 2];
            writeEEbyte(_EEAddress, _EEData);
            // Start the write sequence
            readEEByte(_EEAddress);
		}

        #endregion
        #region "Module read function"
        /// <summary>Read current config from the device.</summary>
        private void Module_Read(object sender, System.EventArgs e)
		{
			// No device selected, then nothing to do.
			if (_deviceEP == null)
			{
				return;
			}
			// The wait cursor covers the whole blocking read, which runs on the UI thread.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Tell other parts of the program we are reading
			_ReadingEE = true;

            // Network issues may happen, so the first read is repeated for up to a second, the
            // time a scan waits for modules to answer.
            DateTime until = DateTime.Now.AddSeconds(1);
            do { } while (readEEByte(0)==false && DateTime.Now < until);

			// Progress runs from 1 to 64, one step per EE word, so the bar's maximum must be at
			// least 64.
			pbWriteStatus.Value = 0;
			// 255 is set before the loop, and each pass then replaces it with the word being
			// requested.
			_EEAddress = 255;
			// 64 words cover bytes 0 through 0x7F of _EEVal, the same top byte that File_Save
			// uses. The read stops at the first word that does not arrive.
			for (byte eeCount = 0; eeCount < 64 && _EEReadSuccess; eeCount++)
			{
				pbWriteStatus.Value = eeCount+1;
				_EEAddress = eeCount;
                // The flag is cleared before each word, so the loop below repeats the request
                // until that word's reply has been handled, for up to a second.
                _EEReadSuccess = false;
                until = DateTime.Now.AddSeconds(1);
                while (_EEReadSuccess == false && DateTime.Now < until) { readEEByte(eeCount); }
			}
			// Zero the progress bar now we are done
			pbWriteStatus.Value = 0;
			
			// Update all the fields for the displayed port
			loadControls();
			// Tell other parts of the program we are finished
			_ReadingEE = false;
			// The cursor is restored only after loadControls and the _ReadingEE reset.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			// A word that did not arrive ends the read with a warning.
			if (!_EEReadSuccess)
			{
				MessageBox.Show("The module did not answer",
				                "Read Settings from Module",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
			}
			
		}

        #endregion

		/// <summary>Reboot the currently connected device.</summary>
		private void Module_Reboot(object sender, System.EventArgs e)
		{
			// This fixed five-byte packet is sent as is.
			byte[] rebootDevice = {0x27, 64, 0, 0xAA, 0x55};

			// Nothing is sent until a module has been selected.
			if (_deviceEP != null)
			{
				_udp.Send(rebootDevice, rebootDevice.Length, _deviceEP);
			}
		}
        #region "Module select function"

        /// <summary>Select a module and read its settings.</summary>
        private void Module_Select(object sender, EventArgs e)
		{
			// Only menu items built by the scan should be wired here, because sender is cast
			// without a check.
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// Select the device
			tsddModules.Text = item.Text;
			// And enable module functions
			enableModuleItems(true);
			// Setup this devices endpoint
			lDeviceIP.Text = (string)item.Tag;
			// The item Tag must hold a dotted IPv4 string. IPAddress.Parse throws on anything
			// else.
			_deviceIP = System.Net.IPAddress.Parse(lDeviceIP.Text);
			// The endpoint uses the current _devicePort; tbDestinationPort_Validated moves it when
			// the port changes.
			_deviceEP = new IPEndPoint(_deviceIP, _devicePort);
			// Needed for device name to update promptly
			Application.DoEvents();
			// Now read all the data from the device
			Module_Read(sender, e);
		}

        #endregion
        #endregion
        #region "Help Menu Functions"

        /// <summary>Show the About Box</summary>
        private void Help_About(object sender, EventArgs e)
		{
			// The About box is modal and blocks the main form until it is closed.
			AboutBox aboutBox = new AboutBox();
			aboutBox.ShowDialog();
		}

        #endregion
        #region "Menu Functions"
        #region "Enable Module Functions"

        /// <summary>Enable the various Module functions as various stages</summary>
        /// <param name="enabled">Enable/Disable flag for all the buttons</param>
        private void enableModuleItems(Boolean enabled)
		{
			// The toolbar buttons and menu items are switched together so both routes stay
			// consistent.
			tsbRead.Enabled = enabled;
			tsbWrite.Enabled = enabled;
			tsbReset.Enabled = enabled;
			miReadFromModule.Enabled = enabled;
			miWriteToModule.Enabled = enabled;
			miRebootModule.Enabled = enabled;
		}

        #endregion

		private void notImplemented()
		{
			MessageBox.Show("Not yet implemented");
		}
        #endregion
        #region "Validate Destination Port"

		/// <summary>Check that the Port number is valid.</summary>
		private void tbDestinationPort_Validated(object sender, System.EventArgs e)
		{
			int newPort;
			// Text that is not a port number from 1 to 65535 leaves the port and the socket
			// unchanged.
			if (int.TryParse(tbDestinationPort.Text, out newPort) && newPort > 0 && newPort <= IPEndPoint.MaxPort)
			{
				// The socket is recreated only when the number actually changes.
				if (newPort != _devicePort)
				{
					_devicePort = newPort;
					// The old socket is closed first, because the new one binds the same number as
					// its local port.
					_udp.Close();
					// Sending and receiving share one port number, so replies are expected on the
					// device port.
					_udp = new UdpClient(_devicePort, AddressFamily.InterNetwork);
					// A selected module is reached on the new port too.
					if (_deviceEP != null)
						_deviceEP.Port = _devicePort;
				}
			}
		}
        #endregion
        #region "Auto Update status"

        /// <summary>Check Auto Read status</summary>
        private void cbAutoRead_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbAutoRead.Checked)
            {
                // Each timer tick sends one read request while the box is checked.
                tmrAutoRead.Start();
            }
            else
            {
                tmrAutoRead.Stop();
            }
        }

        /// <summary>Check Auto Read Timer</summary>
        private void tmrAutoRead_Tick(object sender, System.EventArgs e)
        {
            // With no module selected, ticks do nothing.
            if (_deviceEP != null)
            {
                // The text "abc" is the periodic read request sent on each tick.
                byte[] autodata = System.Text.Encoding.UTF8.GetBytes("abc");
                _udp.Send(autodata, autodata.Length, _deviceEP);
            }
        }
        #endregion
        #region "Use Current IP Address"

        /// <summary>Set controls for IP address in Fixed mode</summary>
        private void bUseCurrentIP_Click(object sender, System.EventArgs e)
        {
            // The label must hold a four-part dotted address, or the indexing below throws.
            string IP = lDeviceIP.Text;

            string[] FixedIP = IP.Split('.');
            tbFixedIP1.Text = FixedIP[0];
            tbFixedIP2.Text = FixedIP[1];
            tbFixedIP3.Text = FixedIP[2];
            tbFixedIP4.Text = FixedIP[3];
            // Store the address as typing it in would.
            tbFixedIP_Validating(tbFixedIP1, new CancelEventArgs());
        }
        #endregion
        #region "Powerup Enables"

        /// <summary>Set the PowerUp Enable bits</summary>
        private void PowerUpEnabled_Changed(object sender, EventArgs e)
        {
            // Setting the checkboxes below fires this handler again, and the flag makes those
            // nested calls return at once.
            if (_SetPowerUp == false)
            {
                _SetPowerUp = true;
                // The state of whichever box was clicked is copied to all five.
                Boolean bChecked = ((CheckBox)sender).Checked;

                // Set all the checkboxes so we can't have an "enable mess"
                cbProgramValueEnable.Checked = bChecked;
                cbProgramDirectionEnable.Checked = bChecked;
                cbProgramPullupEnable.Checked = bChecked;
                cbProgramThresholdEnable.Checked = bChecked;
                cbProgramSchmittEnable.Checked = bChecked;

                // While a module is being read, the checkboxes follow the loaded data, so
                // _EEVal[10] is left untouched.
                if (!_ReadingEE)
                {
                    if (bChecked)
                    {
                        // Only bit 0x02 of _EEVal[10] is changed here.
                        _EEVal[10] &= 0xFD;
                    }
                    else
                    {
                        _EEVal[10] |= 0x02;
                    }
                }
                // EEShow runs in both cases, so the view reflects the checkbox change.
                EEShow();
                // The guard is released only after every box has been set.
                _SetPowerUp = false;
            }
        }
        #endregion
        #region "Automatic 'Select All' on entering any control"

        /// <summary>Select all the text in the current Text box</summary>
        private void TextBox_Enter(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        #endregion

        #region "Read Ports"

        /// <summary>Read Port data</summary>
        private void bReadPorts_Click(object sender, EventArgs e)
        {
            // One packet carries the queries for all three ports, so one click requests every
            // port's data.
            byte[] allports = System.Text.Encoding.UTF8.GetBytes("abc!a!b!c@a@b@c#a#b#c$a$b$c");
            if (_deviceEP != null)
            {
                _udp.Send(allports, allports.Length, _deviceEP);
            }
        }
        #endregion
        #region "Value/Test Value"

        /// <summary>Converts text values into byte for Test value test code</summary>
        /// <param name="text">The text to validate.</param>
        /// <param name="update">The routine to call to do the update.</param>
        /// <param name="moduleCode">The character that identifies the port/bank being updated.</param>
        private Boolean validateValue(String text, UpdateValues update, String moduleCode = null)
        {
            // Any parse or send failure makes this return false, which keeps focus in the field.
            Boolean valid = true;
            try
            {
                byte updvalue;
                // Hex callers add the "0x" prefix themselves. Convert.ToByte with base 16 accepts
                // that prefix and throws above 0xFF.
                if (text.StartsWith("0x"))
                {
                    updvalue = Convert.ToByte(text, 16);
                }
                else
                {
                    // Decimal input must be 0 to 255. Empty or larger text throws and counts as
                    // invalid.
                    updvalue = Byte.Parse(text);
                }
                // The local display is updated before sending, so it changes even if the send then
                // fails.
                if (update != null)
                {
                    // Invoke the routine to update the local port bit values
                    update(updvalue);
                }
                // Send out the new port value now we are sure it is valid; a null moduleCode sends
                // nothing.
                if (_deviceEP != null && moduleCode != null)
                {
                    // The command's last character is a placeholder that is replaced by the raw
                    // value.
                    byte[] portValue = System.Text.Encoding.UTF8.GetBytes(moduleCode);
                    // For example, "!A " with 0x3C is sent as '!', 'A', 0x3C.
                    portValue[portValue.Length - 1] = updvalue;
                    _udp.Send(portValue, portValue.Length, _deviceEP);
                }
            }
            catch
            {
                // A send exception is also reported as invalid input.
                valid = false;
            }
            return (valid);
        }
        #endregion

        #region "Bank A Value and Direction"

        #region "Test Value Bank A"

        /// <summary>Changes the value in Bank A command when a button is pressed</summary>
        private void bTestValueBitA_Click(object sender, EventArgs e)
        {
            // The clicked button is toggled first, then the byte is rebuilt from all eight
            // buttons.
            Button bc = (Button)sender;
            if (bc.Text == "1") { bc.Text = "0"; }
            else { bc.Text = "1"; }
            byte value = 0;
            // With A7 and A0 set to "1", value is 0x80 + 0x01 = 0x81, shown as 81 and 129.
            if (bTestValueBitA7.Text == "1") { value += 0x80; }
            if (bTestValueBitA6.Text == "1") { value += 0x40; }
            if (bTestValueBitA5.Text == "1") { value += 0x20; }
            if (bTestValueBitA4.Text == "1") { value += 0x10; }
            if (bTestValueBitA3.Text == "1") { value += 0x08; }
            if (bTestValueBitA2.Text == "1") { value += 0x04; }
            if (bTestValueBitA1.Text == "1") { value += 0x02; }
            if (bTestValueBitA0.Text == "1") { value += 0x01; }
            // The text fields are updated from the buttons, so the hex and decimal fields always
            // match them.
            tbTestValueHexA.Text = value.ToString("X2");
            tbTestValueDecimalA.Text = value.ToString();
            if (_deviceEP != null)
            {
                // The second byte of "A " is overwritten with the value, giving a two-byte packet.
                byte[] portValue = System.Text.Encoding.UTF8.GetBytes("A ");
                portValue[1] = value;
                _udp.Send(portValue, portValue.Length, _deviceEP);
            }
        }
        #endregion

        #region "Test Value Bank A Fields"

        /// <summary>Changes the value in Bank A command when a value is entered in the Hex field</summary>
        private void tbTestValueHexA_Validating(object sender, CancelEventArgs e)
        {
            // The "0x" prefix marks the text as hex for validateValue. Cancelling keeps focus
            // until the entry parses.
            e.Cancel = !validateValue("0x" + tbTestValueHexA.Text, new UpdateValues(updateTestValueA), "A ");
        }

        /// <summary>Changes the value in Bank A command when a value is entered in the Decimal field</summary>
        private void tbTestValueDecimalA_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestValueDecimalA.Text, new UpdateValues(updateTestValueA), "A ");
        }
        #endregion

        #region "Test Direction Bank A"

        /// <summary>Changes the Direction Bank A command when a button is pressed</summary>
        private void bTestDirectionBitA_Click(object sender, EventArgs e)
        {
            Button bc = (Button)sender;
            // Direction buttons toggle between "I" and "O", and "I" counts as a set bit.
            if (bc.Text == "I") { bc.Text = "O"; }
            else { bc.Text = "I"; }
            byte value = 0;
            if (bTestDirectionBitA7.Text == "I") { value += 0x80; }
            if (bTestDirectionBitA6.Text == "I") { value += 0x40; }
            if (bTestDirectionBitA5.Text == "I") { value += 0x20; }
            if (bTestDirectionBitA4.Text == "I") { value += 0x10; }
            if (bTestDirectionBitA3.Text == "I") { value += 0x08; }
            if (bTestDirectionBitA2.Text == "I") { value += 0x04; }
            if (bTestDirectionBitA1.Text == "I") { value += 0x02; }
            if (bTestDirectionBitA0.Text == "I") { value += 0x01; }
            tbTestDirectionHexA.Text = value.ToString("X2");
            tbTestDirectionDecimalA.Text = value.ToString();
            if (_deviceEP != null)
            {
                // The "!" marks a direction command. The third byte is replaced with the value.
                byte[] portValue = System.Text.Encoding.UTF8.GetBytes("!A ");
                portValue[2] = value;
                _udp.Send(portValue, portValue.Length, _deviceEP);
            }
        }
        #endregion

        #region "Test Direction Bank A Fields"

        /// <summary>Changes the Direction Bank A command when a value is entered in the Hex field</summary>
        private void tbTestDirectionHexA_Validating(object sender, CancelEventArgs e)
        {
            // Same parsing as the value fields, but sent with the direction prefix.
            e.Cancel = !validateValue("0x" + tbTestDirectionHexA.Text, new UpdateValues(updateTestDirectionA), "!A ");
        }

        /// <summary>Changes the Direction Bank A command when a value is entered in the Decimal field</summary>
        private void tbTestDirectionDecimalA_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestDirectionDecimalA.Text, new UpdateValues(updateTestDirectionA), "!A ");
        }
        #endregion
        #endregion

        #region "Bank B Value and Direction"

        #region "Test Value Bank B"

        /// <summary>Changes the value in Bank B command when a button is pressed</summary>
        private void bTestValueBitB_Click(object sender, EventArgs e)
        {
            Button bc = (Button)sender;
            if (bc.Text == "1") { bc.Text = "0"; }
            else { bc.Text = "1"; }
            byte value = 0;
            if (bTestValueBitB7.Text == "1") { value += 0x80; }
            if (bTestValueBitB6.Text == "1") { value += 0x40; }
            if (bTestValueBitB5.Text == "1") { value += 0x20; }
            if (bTestValueBitB4.Text == "1") { value += 0x10; }
            if (bTestValueBitB3.Text == "1") { value += 0x08; }
            if (bTestValueBitB2.Text == "1") { value += 0x04; }
            if (bTestValueBitB1.Text == "1") { value += 0x02; }
            if (bTestValueBitB0.Text == "1") { value += 0x01; }
            tbTestValueHexB.Text = value.ToString("X2");
            tbTestValueDecimalB.Text = value.ToString();
            if (_deviceEP != null)
            {
                // Port B uses the same two-byte layout as Port A.
                byte[] portValue = System.Text.Encoding.UTF8.GetBytes("B ");
                portValue[1] = value;
                _udp.Send(portValue, portValue.Length, _deviceEP);
            }
        }
        #endregion

        #region "Test Value Bank B Fields"

        /// <summary>Changes the value in Bank B command when a value is entered in the Hex field</summary>
        private void tbTestValueHexB_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestValueHexB.Text, new UpdateValues(updateTestValueB), "B ");
        }

        /// <summary>Changes the value in Bank B command when a value is entered in the Decimal field</summary>
        private void tbTestValueDecimalB_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestValueDecimalB.Text, new UpdateValues(updateTestValueB), "B ");
        }
        #endregion

        #region "Test Direction Bank B"

        /// <summary>Changes the Direction Bank B command when a button is pressed</summary>
        private void bTestDirectionBitB_Click(object sender, EventArgs e)
        {
            Button bc = (Button)sender;
            if (bc.Text == "I") { bc.Text = "O"; }
            else { bc.Text = "I"; }
            byte value = 0;
            if (bTestDirectionBitB7.Text == "I") { value += 0x80; }
            if (bTestDirectionBitB6.Text == "I") { value += 0x40; }
            if (bTestDirectionBitB5.Text == "I") { value += 0x20; }
            if (bTestDirectionBitB4.Text == "I") { value += 0x10; }
            if (bTestDirectionBitB3.Text == "I") { value += 0x08; }
            if (bTestDirectionBitB2.Text == "I") { value += 0x04; }
            if (bTestDirectionBitB1.Text == "I") { value += 0x02; }
            if (bTestDirectionBitB0.Text == "I") { value += 0x01; }
            tbTestDirectionHexB.Text = value.ToString("X2");
            tbTestDirectionDecimalB.Text = value.ToString();
            if (_deviceEP != null)
            {
                // Port B direction uses the same three-byte layout as Port A.
                byte[] portValue = System.Text.Encoding.UTF8.GetBytes("!B ");
                portValue[2] = value;
                _udp.Send(portValue, portValue.Length, _deviceEP);
            }
        }
        #endregion

        #region "Test Direction Bank B Fields"

        /// <summary>Changes the Direction Bank B command when a value is entered in the Hex field</summary>
        private void tbTestDirectionHexB_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestDirectionHexB.Text, new UpdateValues(updateTestDirectionB), "!B ");
        }

        /// <summary>Changes the Direction Bank B command when a value is entered in the Decimal field</summary>
        private void tbTestDirectionDecimalB_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestDirectionDecimalB.Text, new UpdateValues(updateTestDirectionB), "!B ");
        }
        #endregion
        #endregion

        #region "Bank C Value and Direction"

        #region "Test Value Bank C"

        /// <summary>Changes the value in Bank C command when a button is pressed</summary>
        private void bTestValueBitC_Click(object sender, EventArgs e)
        {
            Button bc = (Button)sender;
            if (bc.Text == "1") { bc.Text = "0"; }
            else { bc.Text = "1"; }
            byte value = 0;
            if (bTestValueBitC7.Text == "1") { value += 0x80; }
            if (bTestValueBitC6.Text == "1") { value += 0x40; }
            if (bTestValueBitC5.Text == "1") { value += 0x20; }
            if (bTestValueBitC4.Text == "1") { value += 0x10; }
            if (bTestValueBitC3.Text == "1") { value += 0x08; }
            if (bTestValueBitC2.Text == "1") { value += 0x04; }
            if (bTestValueBitC1.Text == "1") { value += 0x02; }
            if (bTestValueBitC0.Text == "1") { value += 0x01; }
            tbTestValueHexC.Text = value.ToString("X2");
            tbTestValueDecimalC.Text = value.ToString();
            if (_deviceEP != null)
            {
                // Port C uses the same two-byte layout as Port A.
                byte[] portValue = System.Text.Encoding.UTF8.GetBytes("C ");
                portValue[1] = value;
                _udp.Send(portValue, portValue.Length, _deviceEP);
            }
        }
        #endregion

        #region "Test Value Bank C Fields"

        /// <summary>Changes the value in Bank C command when a value is entered in the Hex field</summary>
        private void tbTestValueHexC_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestValueHexC.Text, new UpdateValues(updateTestValueC), "C ");
        }

        /// <summary>Changes the value in Bank C command when a value is entered in the Decimal field</summary>
        private void tbTestValueDecimalC_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestValueDecimalC.Text, new UpdateValues(updateTestValueC), "C ");
        }
        #endregion

        #region "Test Direction Bank C"

        /// <summary>Changes the Direction Bank C command when a button is pressed</summary>
        private void bTestDirectionBitC_Click(object sender, EventArgs e)
        {
            Button bc = (Button)sender;
            if (bc.Text == "I") { bc.Text = "O"; }
            else { bc.Text = "I"; }
            byte value = 0;
            if (bTestDirectionBitC7.Text == "I") { value += 0x80; }
            if (bTestDirectionBitC6.Text == "I") { value += 0x40; }
            if (bTestDirectionBitC5.Text == "I") { value += 0x20; }
            if (bTestDirectionBitC4.Text == "I") { value += 0x10; }
            if (bTestDirectionBitC3.Text == "I") { value += 0x08; }
            if (bTestDirectionBitC2.Text == "I") { value += 0x04; }
            if (bTestDirectionBitC1.Text == "I") { value += 0x02; }
            if (bTestDirectionBitC0.Text == "I") { value += 0x01; }
            tbTestDirectionHexC.Text = value.ToString("X2");
            tbTestDirectionDecimalC.Text = value.ToString();
            if (_deviceEP != null)
            {
                // Port C direction uses the same three-byte layout as Port A.
                byte[] portValue = System.Text.Encoding.UTF8.GetBytes("!C ");
                portValue[2] = value;
                _udp.Send(portValue, portValue.Length, _deviceEP);
            }
        }
        #endregion

        #region "Test Direction Bank C Fields"

        /// <summary>Changes the Direction Bank C command when a value is entered in the Hex field</summary>
        private void tbTestDirectionHexC_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue("0x" + tbTestDirectionHexC.Text, new UpdateValues(updateTestDirectionC), "!C ");
        }

        /// <summary>Changes the Direction Bank C command when a value is entered in the Decimal field</summary>
        private void tbTestDirectionDecimalC_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !validateValue(tbTestDirectionDecimalC.Text, new UpdateValues(updateTestDirectionC), "!C ");
        }
        #endregion
        #endregion
    }
}
