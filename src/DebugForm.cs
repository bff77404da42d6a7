using System.Drawing;
using System.Windows.Forms;

namespace BrireRia.Net
{
    /// <summary>
    /// The debug console: lists the datagrams received. Closing it only hides it until
    /// AllowClose is set.
    /// </summary>
    public class DebugForm : Form
    {
        public bool AllowClose = false;

        private ListBox lbData;

        public DebugForm()
        {
            lbData = new ListBox();
            lbData.Dock = DockStyle.Fill;
            lbData.Font = new Font(FontFamily.GenericMonospace, 9);
            lbData.IntegralHeight = false;
            lbData.Name = "lbData";
            this.ClientSize = new Size(480, 300);
            this.Controls.Add(lbData);
            this.Name = "DebugForm";
            this.ShowInTaskbar = false;
            this.Text = "Debug console";
        }

        /// <summary>Add a line at the end of the list, keeping the last 1000.</summary>
        public void Add(string line)
        {
            if (lbData.Items.Count == 1000)
                lbData.Items.RemoveAt(0);
            lbData.Items.Add(line);
            lbData.TopIndex = lbData.Items.Count - 1;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!AllowClose)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
