/*
 * Builds a fixed-size About dialog in code. It reads the product name and version from the running
 * assembly and shows them in a label and in the title. The OK button is both the AcceptButton and
 * set to DialogResult.OK, so a click or Enter closes the dialog when it is shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrireRia.Net
{
    /// <summary>
    /// The About box: the program's name and version, from the assembly.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // If the assembly has no AssemblyProductAttribute, the lookup gives null and reading
            // .Product throws NullReferenceException.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;

            Label lAbout = new Label();
            lAbout.Name = "lAbout";
            lAbout.Location = new Point(12, 12);
            lAbout.Size = new Size(316, 60);
            lAbout.Text = product + "\nVersion " + assembly.GetName().Version.ToString(2);
            lAbout.TextAlign = ContentAlignment.MiddleCenter;

            Button bOK = new Button();
            bOK.Name = "bOK";
            bOK.Location = new Point(133, 84);
            bOK.Size = new Size(75, 23);
            bOK.Text = "OK";
            bOK.DialogResult = DialogResult.OK;

            this.AcceptButton = bOK;
            this.ClientSize = new Size(340, 120);
            this.Controls.Add(lAbout);
            this.Controls.Add(bOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + product;
        }
    }
}
