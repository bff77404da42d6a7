/*
 * Declares, inside MainForm, a delegate type for void methods taking one byte.
 */
using System.Windows.Forms;

namespace BrireRia.Net
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Protected, so only MainForm and its subclasses can use this type.
        /// </summary>
        protected delegate void UpdateValues(byte value);
    }
}
