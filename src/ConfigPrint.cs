/*
 * Prints a byte array of configuration values as one page, either straight to the default printer
 * or in a modal preview window with Print and Exit buttons. Print and Preview store the array in a
 * field and then build a PrintDocument. Its BeginPrint handler resets the page counter. Its
 * PrintPage handler reads fixed offsets from the stored array and draws each label and value at a
 * fixed position. The array must be set before any document renders and must hold at least 60
 * bytes, because offset 59 is the highest one read. The toolbar Print button reuses the stored
 * array, so it prints exactly what was previewed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BrireRia.Net
{
    public class ConfigPrint : Form
    {
        public ConfigPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The array that Print or Preview last received, read by every later PrintPage call,
        /// including a reprint from the toolbar.
        /// </summary>
        byte[] _EEVal;
        /// <summary>
        /// Page number for the current print run; BeginPrint sets it to 0 and each page
        /// pre-increments it.
        /// </summary>
        int _page_count;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbPrint;
        private PrintPreviewControl printPreviewControl1;
        private ToolStripButton tsbExit;

        /// <summary>
        /// Sends a document to the printer right away without showing the form, so the preview
        /// control and toolbar are not used on this path.
        /// </summary>
        public void Print(byte[] EEVal)
        {
            _EEVal = EEVal;
            createDocument().Print();
        }

        /// <summary>
        /// The preview control renders the document, which runs BeginPrint and PrintPage, and
        /// ShowDialog then blocks until the form is closed.
        /// </summary>
        public void Preview(byte[] EEVal)
        {
            _EEVal = EEVal;
            PrintDocument pd = createDocument();
            printPreviewControl1.Document = pd;
            ShowDialog();
        }

        /// <summary>
        /// Each call returns a new document with both handlers attached, so every run, whether
        /// preview or print, starts again from BeginPrint with the page number at 1.
        /// </summary>
        PrintDocument createDocument()
        {   
            PrintDocument pd = new PrintDocument();            
            pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            return pd;
        }

        /// <summary>
        /// Writes the eight bits most significant first, using chars[0] for a clear bit and
        /// chars[1] for a set bit, followed by two-digit hex and decimal; chars needs at least two
        /// characters. Example: 0xA5 with "01" gives "1 0 1 0 0 1 0 1  A5  165".
        /// </summary>
        string valueToString(byte value, string chars)
        {
            return String.Format("{0} {1} {2} {3} {4} {5} {6} {7}  {8}  {9}", 
                (value & 0x80) == 0 ? chars[0] : chars[1],
                (value & 0x40) == 0 ? chars[0] : chars[1],
                (value & 0x20) == 0 ? chars[0] : chars[1],
                (value & 0x10) == 0 ? chars[0] : chars[1],
                (value & 0x08) == 0 ? chars[0] : chars[1],
                (value & 0x04) == 0 ? chars[0] : chars[1],
                (value & 0x02) == 0 ? chars[0] : chars[1],
                (value & 0x01) == 0 ? chars[0] : chars[1],
                value.ToString("X2"),
                value);
        }

        void pd_BeginPrint(object sender, PrintEventArgs e)
        {
            _page_count = 0;
        }

        /// <summary>
        /// Draws everything at fixed offsets below the top margin: rows sit 25 units apart, with a
        /// 50-unit gap between groups. HasMorePages is never set, so each run produces one page.
        /// The fonts are created on each call and disposed at the end.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            float left_margin = e.MarginBounds.Left;
            float top_margin = e.MarginBounds.Top;

            Font regular_font = new Font(FontFamily.GenericMonospace, 12);

            Font medium_font = new Font(FontFamily.GenericMonospace, 15);
            Font bold_font = new Font(medium_font, FontStyle.Bold);

            float line_height = medium_font.GetHeight(e.Graphics);

            // Date/time header

            e.Graphics.DrawString(String.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()), regular_font, Brushes.Black, left_margin, top_margin);
            // Rule 25 units below the header, running the full width between the margins.
            e.Graphics.DrawLine(Pens.Black, left_margin, top_margin + 25, e.MarginBounds.Right, top_margin + 25);

            // These are absolute x positions, not offsets from left_margin, so the value columns
            // do not move when the margins change.
            int value_left_margin = 350;
            int port_right_margin = 575;
            int port_left_margin = 650;

            // Network settings

            e.Graphics.DrawString("Fixed IP Address", medium_font, Brushes.Black, left_margin, top_margin + 35);
            e.Graphics.DrawString("IP Address", medium_font, Brushes.Black, left_margin, top_margin + 60);
            e.Graphics.DrawString("Port", medium_font, Brushes.Black, port_right_margin, top_margin + 60);
            e.Graphics.DrawString("Subnet Mask", medium_font, Brushes.Black, left_margin, top_margin + 85);
            e.Graphics.DrawString("Default Gateway", medium_font, Brushes.Black, left_margin, top_margin + 110);

            // Byte 10 holds feature flags: bit 0 fixed IP, bit 1 power-up settings, bit 2
            // auto-scan; a clear bit enables its feature.
            e.Graphics.DrawString((_EEVal[10] & 0x01) == 0 ? "Enabled" : "Disabled", bold_font, Brushes.Black, value_left_margin, top_margin + 35);
            // Byte 12 is printed first, so the four bytes read left to right in the dotted form.
            e.Graphics.DrawString(String.Format("{0}.{1}.{2}.{3}", _EEVal[12], _EEVal[13], _EEVal[14], _EEVal[15]), bold_font, Brushes.Black, value_left_margin, top_margin + 60);
            // The port is little-endian, low byte at 58 and high byte at 59; for example 0x90 and
            // 0x1F give (0x1F << 8) + 0x90 = 7936 + 144 = 8080.
            e.Graphics.DrawString(((_EEVal[59] << 8) + _EEVal[58]).ToString(), bold_font, Brushes.Black, port_left_margin, top_margin + 60);
            e.Graphics.DrawString(String.Format("{0}.{1}.{2}.{3}", _EEVal[50], _EEVal[51], _EEVal[52], _EEVal[53]), bold_font, Brushes.Black, value_left_margin, top_margin + 85);
            e.Graphics.DrawString(String.Format("{0}.{1}.{2}.{3}", _EEVal[54], _EEVal[55], _EEVal[56], _EEVal[57]), bold_font, Brushes.Black, value_left_margin, top_margin + 110);

            // Port settings

            e.Graphics.DrawString("Power-Up Settings", medium_font, Brushes.Black, left_margin, top_margin + 160);
            e.Graphics.DrawString((_EEVal[10] & 0x02) == 0 ? "Enabled" : "Disabled", bold_font, Brushes.Black, value_left_margin, top_margin + 160);

            // In a monospace font this header lines up with valueToString output: 15 bit
            // characters plus two spaces put Hex at column 17, and two hex digits plus two spaces
            // put Decimal at column 21.
            e.Graphics.DrawString("Bits             Hex Decimal", medium_font, Brushes.Black, value_left_margin, top_margin + 185);

            e.Graphics.DrawString("Value Port A", medium_font, Brushes.Black, left_margin, top_margin + 210);
            e.Graphics.DrawString("Value Port B", medium_font, Brushes.Black, left_margin, top_margin + 235);
            e.Graphics.DrawString("Value Port C", medium_font, Brushes.Black, left_margin, top_margin + 260);

            e.Graphics.DrawString("Direction Port A", medium_font, Brushes.Black, left_margin, top_margin + 310);
            e.Graphics.DrawString("Direction Port B", medium_font, Brushes.Black, left_margin, top_margin + 335);
            e.Graphics.DrawString("Direction Port C", medium_font, Brushes.Black, left_margin, top_margin + 360);

            e.Graphics.DrawString("Pull-Up Port A", medium_font, Brushes.Black, left_margin, top_margin + 410);
            e.Graphics.DrawString("Pull-Up Port B", medium_font, Brushes.Black, left_margin, top_margin + 435);
            e.Graphics.DrawString("Pull-Up Port C", medium_font, Brushes.Black, left_margin, top_margin + 460);

            e.Graphics.DrawString("Threshold Port A", medium_font, Brushes.Black, left_margin, top_margin + 510);
            e.Graphics.DrawString("Threshold Port B", medium_font, Brushes.Black, left_margin, top_margin + 535);
            e.Graphics.DrawString("Threshold Port C", medium_font, Brushes.Black, left_margin, top_margin + 560);

            e.Graphics.DrawString("Schmitt Port A", medium_font, Brushes.Black, left_margin, top_margin + 610);
            e.Graphics.DrawString("Schmitt Port B", medium_font, Brushes.Black, left_margin, top_margin + 635);
            e.Graphics.DrawString("Schmitt Port C", medium_font, Brushes.Black, left_margin, top_margin + 660);

            // Each port owns five consecutive bytes, with port A at 16, B at 21 and C at 26.
            // Within a block, offset 0 is direction, 1 value, 2 threshold, 3 pull-up and 4
            // Schmitt; these rows print offset 1.
            e.Graphics.DrawString(valueToString(_EEVal[17], "01"), bold_font, Brushes.Black, value_left_margin, top_margin + 210);
            e.Graphics.DrawString(valueToString(_EEVal[22], "01"), bold_font, Brushes.Black, value_left_margin, top_margin + 235);
            e.Graphics.DrawString(valueToString(_EEVal[27], "01"), bold_font, Brushes.Black, value_left_margin, top_margin + 260);

            // With "OI" a clear direction bit prints O and a set bit prints I.
            e.Graphics.DrawString(valueToString(_EEVal[16], "OI"), bold_font, Brushes.Black, value_left_margin, top_margin + 310);
            e.Graphics.DrawString(valueToString(_EEVal[21], "OI"), bold_font, Brushes.Black, value_left_margin, top_margin + 335);
            e.Graphics.DrawString(valueToString(_EEVal[26], "OI"), bold_font, Brushes.Black, value_left_margin, top_margin + 360);

            // With "YN" a clear bit prints Y and a set bit prints N, the reverse of the 0/1 rows.
            e.Graphics.DrawString(valueToString(_EEVal[19], "YN"), bold_font, Brushes.Black, value_left_margin, top_margin + 410);
            e.Graphics.DrawString(valueToString(_EEVal[24], "YN"), bold_font, Brushes.Black, value_left_margin, top_margin + 435);
            e.Graphics.DrawString(valueToString(_EEVal[29], "YN"), bold_font, Brushes.Black, value_left_margin, top_margin + 460);

            e.Graphics.DrawString(valueToString(_EEVal[18], "CT"), bold_font, Brushes.Black, value_left_margin, top_margin + 510);
            e.Graphics.DrawString(valueToString(_EEVal[23], "CT"), bold_font, Brushes.Black, value_left_margin, top_margin + 535);
            e.Graphics.DrawString(valueToString(_EEVal[28], "CT"), bold_font, Brushes.Black, value_left_margin, top_margin + 560);

            e.Graphics.DrawString(valueToString(_EEVal[20], "SN"), bold_font, Brushes.Black, value_left_margin, top_margin + 610);
            e.Graphics.DrawString(valueToString(_EEVal[25], "SN"), bold_font, Brushes.Black, value_left_margin, top_margin + 635);
            e.Graphics.DrawString(valueToString(_EEVal[30], "SN"), bold_font, Brushes.Black, value_left_margin, top_margin + 660);

            // Autoscan Config

            e.Graphics.DrawString("AutoScan", medium_font, Brushes.Black, left_margin, top_margin + 710);
            e.Graphics.DrawString((_EEVal[10] & 0x04) == 0 ? "Enabled" : "Disabled", bold_font, Brushes.Black, value_left_margin, top_margin + 710);
            e.Graphics.DrawString("Bits             Hex Decimal", medium_font, Brushes.Black, value_left_margin, top_margin + 735);

            e.Graphics.DrawString("Bit Test Port A", medium_font, Brushes.Black, left_margin, top_margin + 760);
            e.Graphics.DrawString("Bit Test Port B", medium_font, Brushes.Black, left_margin, top_margin + 785);
            e.Graphics.DrawString("Bit Test Port C", medium_font, Brushes.Black, left_margin, top_margin + 810);

            e.Graphics.DrawString("Filter Count", medium_font, Brushes.Black, left_margin, top_margin + 835);
            e.Graphics.DrawString("Scan Period", medium_font, Brushes.Black, left_margin, top_margin + 860);

            e.Graphics.DrawString("Target IP Address", medium_font, Brushes.Black, left_margin, top_margin + 885);
            e.Graphics.DrawString("Port", medium_font, Brushes.Black, port_right_margin, top_margin + 885);
            e.Graphics.DrawString("MAC Address", medium_font, Brushes.Black, left_margin, top_margin + 910);

            // Bytes 32 to 34 hold one bit-test mask per port, in A, B, C order.
            e.Graphics.DrawString(valueToString(_EEVal[32], "01"), bold_font, Brushes.Black, value_left_margin, top_margin + 760);
            e.Graphics.DrawString(valueToString(_EEVal[33], "01"), bold_font, Brushes.Black, value_left_margin, top_margin + 785);
            e.Graphics.DrawString(valueToString(_EEVal[34], "01"), bold_font, Brushes.Black, value_left_margin, top_margin + 810);

            // Printed as a raw byte, so the filter count ranges from 0 to 255.
            e.Graphics.DrawString(_EEVal[35].ToString(), bold_font, Brushes.Black, value_left_margin, top_margin + 835);
            // Same little-endian order as the ports (low byte 36, high byte 37), giving a range of
            // 0 to 65535.
            e.Graphics.DrawString(((_EEVal[37] << 8) + _EEVal[36]).ToString(), bold_font, Brushes.Black, value_left_margin, top_margin + 860);

            e.Graphics.DrawString(String.Format("{0}.{1}.{2}.{3}", _EEVal[44], _EEVal[45], _EEVal[46], _EEVal[47]), bold_font, Brushes.Black, value_left_margin, top_margin + 885);
            // The target port is low byte 48 and high byte 49, drawn in the port column on the
            // target IP row.
            e.Graphics.DrawString(((_EEVal[49] << 8) + _EEVal[48]).ToString(), bold_font, Brushes.Black, port_left_margin, top_margin + 885);
            // Bytes 38 to 43 print as upper-case two-digit hex joined by colons, so 0x0A prints as
            // "0A".
            e.Graphics.DrawString(String.Format("{0}:{1}:{2}:{3}:{4}:{5}", _EEVal[38].ToString("X2"), _EEVal[39].ToString("X2"), _EEVal[40].ToString("X2"), _EEVal[41].ToString("X2"), _EEVal[42].ToString("X2"), _EEVal[43].ToString("X2")), bold_font, Brushes.Black, value_left_margin, top_margin + 910);

            // Page number footer

            e.Graphics.DrawLine(Pens.Black, left_margin, top_margin + 960, e.MarginBounds.Right, top_margin + 960);

            // Because of the pre-increment the first page reads "Page 1"; the reset in BeginPrint
            // keeps a reprint from the toolbar at "Page 1" as well.
            string page_num = String.Format("Page {0}", ++_page_count);
            SizeF sz_page = e.Graphics.MeasureString(page_num, regular_font);
            // Right-aligns the page number by subtracting its measured width from the right
            // margin.
            e.Graphics.DrawString(page_num, regular_font, Brushes.Black, e.MarginBounds.Right - sz_page.Width, top_margin + 970);
            regular_font.Dispose();
            medium_font.Dispose();
            bold_font.Dispose();
        }

        /// <summary>
        /// Closing the form returns control from ShowDialog in Preview.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Prints a fresh document of the same bytes: under Mono the previewed document stays
            // bound to the preview and would print nothing.
            createDocument().Print();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true and it exists, then releases the
        /// base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window: a toolbar holding the Print and Exit image buttons, and a preview
        /// control docked to fill the space below it. The button images and the form icon come from
        /// the resource files.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigPrint));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 25);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(792, 541);
            this.printPreviewControl1.TabIndex = 1;
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Image = global::BrireRia.Net.Properties.Resources.Print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(23, 22);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = global::BrireRia.Net.Properties.Resources.Exit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 22);
            this.tsbExit.Text = "Exit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // ConfigPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.printPreviewControl1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigPrint";
            this.Text = "Configuration Printer";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
