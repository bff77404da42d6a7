/*
 * Holds the state of a Windows Forms window that keeps UDP networking fields (an address, a port,
 * an endpoint and a UdpClient), a small set of EEPROM flags and numbers, and a field for each menu
 * item, toolbar item, tab page, button, text box, check box, label and timer on the form. The
 * constructor makes one call, InitializeComponent, and sets nothing else. Field initializers run
 * before the constructor body, so the flags and numbers already hold their starting values when
 * that call begins. The control fields repeat one layout many times: for each letter A, B and C
 * there are eight bit buttons numbered 0 to 7 plus a hex and a decimal text box. That layout
 * appears under Test and Program prefixes, each followed by Value, Direction, Pullup, Threshold or
 * Schmitt, and once more for Autoscan Mask.
 */
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace BrireRia.Net
{
	/// <summary>
	/// Main form
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public parameterless constructor, so the form can be created with new MainForm(). Its
		/// body does nothing but the call below.
		/// </summary>
		public MainForm()
		{
			// Keep this as the first statement. Every control field is a reference field and is
			// null until it is assigned, so code placed before this call that dereferences a
			// control would throw NullReferenceException.
			InitializeComponent();
		}

		/// <summary>
		/// Starts false. The explicit initializer matches the default value of bool, so it
		/// documents intent but does not change behaviour.
		/// </summary>
		bool _scanned = false;

		/// <summary>
		/// First of four EEPROM flags, each starting false. They are separate bools, so together
		/// they can take all sixteen combinations. The declarations enforce no rule between them,
		/// such as a write flag and a read flag excluding each other. Any such rule has to be kept
		/// by whatever code sets them.
		/// </summary>
		bool _ReadingEE = false;
		bool _EEWriteFlag = false;
		bool _EEWriteSuccess = false;
		/// <summary>
		/// The EEPROM address field declared after this one is a byte, so it holds only 0 to 255.
		/// Arithmetic on it produces an int that must be cast back, and in an unchecked context
		/// (byte)(255 + 1) wraps to 0. The EEPROM data field that follows is an int, so it can hold
		/// values far wider than one byte.
		/// </summary>
		bool _EEReadSuccess = false;

		// When true, initialises targeting IP address and destination port
		bool _AutoLoadTarget = false;

		// When true, set's power-up to setup options
		bool _SetPowerUp = false;

		// Delay between writing to EEPROM and reading back
		int _EEReadDelay = 0;

		// Target EEPROM address
		byte _EEAddress = 0;

		// Target EEPROM data
		int _EEData = 0;

		/// <summary>
		/// Address half of the device target, declared separately from the port and from the
		/// endpoint that combines an address with a port.
		/// </summary>
		private IPAddress _deviceIP;
		/// <summary>
		/// Held as an int, but IPEndPoint accepts ports only from 0 to 65535 and throws
		/// ArgumentOutOfRangeException otherwise. A value such as 70000 stored here fails only when
		/// an endpoint is built from it.
		/// </summary>
		private int _devicePort;
		/// <summary>
		/// An IPEndPoint carries its own address and port. To reach a particular device it has to
		/// be built from the intended address and port values before use.
		/// </summary>
		private IPEndPoint _deviceEP;
		/// <summary>
		/// A UdpClient owns an operating-system socket and implements IDisposable. Whoever replaces
		/// or drops the instance in this field should Close or Dispose the old one first. The field
		/// is null until it is assigned.
		/// </summary>
		private System.Net.Sockets.UdpClient _udp;
		/// <summary>
		/// An IContainer collects components such as timers. Disposing a Container disposes every
		/// component added to it, which is how non-visual components can share the form's lifetime.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Menu bar fields: a File menu, a Module menu and a Help menu, with their items and
		/// separators. Each ToolStripSeparator only divides groups of items and carries no data.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openConfigFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveConfigFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moduleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		/// <summary>
		/// Module menu items whose names cover scanning, writing, reading and rebooting. Their
		/// names match toolbar buttons declared below, but matching names do not make them share
		/// behaviour.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem miScanForModules;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem miWriteToModule;
		private System.Windows.Forms.ToolStripMenuItem miReadFromModule;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem miRebootModule;
		/// <summary>
		/// Toolbar fields. The ToolStripButton fields raise Click independently of the menu items.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbOpen;
		private System.Windows.Forms.ToolStripButton tsbSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbSearch;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// The one toolbar item that can hold a list of sub-items, through its DropDownItems
		/// collection. Entries added at run time must be ToolStripItem objects.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton tsddModules;
		private System.Windows.Forms.ToolStripSeparator toolStripButton4;
		private System.Windows.Forms.ToolStripButton tsbRead;
		private System.Windows.Forms.ToolStripButton tsbWrite;
		private System.Windows.Forms.ToolStripButton tsbReset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tsbPrint;
		private System.Windows.Forms.ToolStripButton tsbHelp;
		private System.Windows.Forms.ToolStripButton tsbExit;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem printConfigFileToolStripMenuItem;
		/// <summary>
		/// Panel and labels grouped near the top of the declarations. A Label only displays text
		/// and takes no input.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lDeviceIP;
		/// <summary>
		/// Setting ProgressBar.Value outside the bar's Minimum to Maximum range throws
		/// ArgumentOutOfRangeException, so progress values need clamping. With the default range of
		/// 0 to 100, step 3 of 12 maps to 25.
		/// </summary>
		private System.Windows.Forms.ProgressBar pbWriteStatus;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Fifteen TabPage fields are declared: tabPage1 to tabPage4 next to tabControl1, tabPage5
		/// to tabPage9 next to tcTestControls, and tabPage10 to tabPage15 next to tabControl2.
		/// Declaration order does not decide which TabControl hosts a page. That is set when pages
		/// are added to a control's TabPages collection.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		/// <summary>
		/// A second TabControl, declared beside five TabPage fields.
		/// </summary>
		private System.Windows.Forms.TabControl tcTestControls;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TabPage tabPage9;
		/// <summary>
		/// A third TabControl, declared beside six TabPage fields.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.TabPage tabPage14;
		private System.Windows.Forms.TabPage tabPage15;
		/// <summary>
		/// Bit buttons for the Test Value group, one for each bit 0 to 7 of each letter A, B and C.
		/// Bit n has weight 2 to the power n, so bit 0 is 1, bit 7 is 128, and all eight together
		/// make 255.
		/// </summary>
		private System.Windows.Forms.Button bTestValueBitA7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button bTestValueBitC7;
		private System.Windows.Forms.Button bTestValueBitB7;
		/// <summary>
		/// Hex text boxes hold strings, so turning one into a byte means parsing it. For example,
		/// hex A5 is 165 with bits 0, 2, 5 and 7 set. Text above FF, or text with characters that
		/// are not hex digits, does not fit an 8-bit value.
		/// </summary>
		private System.Windows.Forms.TextBox tbTestValueHexC;
		private System.Windows.Forms.TextBox tbTestValueHexB;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tbTestValueHexA;
		private System.Windows.Forms.Button bTestValueBitC0;
		private System.Windows.Forms.Button bTestValueBitB0;
		private System.Windows.Forms.Button bTestValueBitA0;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button bTestValueBitC1;
		private System.Windows.Forms.Button bTestValueBitB1;
		private System.Windows.Forms.Button bTestValueBitA1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button bTestValueBitC2;
		private System.Windows.Forms.Button bTestValueBitB2;
		private System.Windows.Forms.Button bTestValueBitA2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button bTestValueBitC3;
		private System.Windows.Forms.Button bTestValueBitB3;
		private System.Windows.Forms.Button bTestValueBitA3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button bTestValueBitC4;
		private System.Windows.Forms.Button bTestValueBitB4;
		private System.Windows.Forms.Button bTestValueBitA4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button bTestValueBitC5;
		private System.Windows.Forms.Button bTestValueBitB5;
		private System.Windows.Forms.Button bTestValueBitA5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button bTestValueBitC6;
		private System.Windows.Forms.Button bTestValueBitB6;
		private System.Windows.Forms.Button bTestValueBitA6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Decimal counterparts of the hex boxes above. A byte covers 0 to 255, so decimal 255
		/// corresponds to hex FF, and 256 needs a ninth bit.
		/// </summary>
		private System.Windows.Forms.TextBox tbTestValueDecimalC;
		private System.Windows.Forms.TextBox tbTestValueDecimalB;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox tbTestValueDecimalA;
		/// <summary>
		/// First of five buttons, bReadPorts0 to bReadPorts4. One is declared beside each of the
		/// five Test groups: Value, Direction, Pullup, Threshold and Schmitt.
		/// </summary>
		private System.Windows.Forms.Button bReadPorts0;
		/// <summary>
		/// A plain CheckBox. Checked reads only true or false. CheckState can be Indeterminate only
		/// when ThreeState is set.
		/// </summary>
		private System.Windows.Forms.CheckBox cbAutoRead;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the thread that runs the form's message
		/// loop, so a Tick handler can touch controls without Invoke. It ticks only while Enabled
		/// is true. Interval is in milliseconds and must be at least 1, so 500 gives about two
		/// ticks per second.
		/// </summary>
		private System.Windows.Forms.Timer tmrAutoRead;
		private System.Windows.Forms.Button bReadPorts1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Test Direction group, with the same layout of decimal and hex boxes per letter and bit
		/// buttons 0 to 7. In this layout, setting bits 0 to 3 of one letter gives 1 + 2 + 4 + 8 =
		/// 15, hex 0F.
		/// </summary>
		private System.Windows.Forms.TextBox tbTestDirectionDecimalC;
		private System.Windows.Forms.TextBox tbTestDirectionDecimalB;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox tbTestDirectionDecimalA;
		private System.Windows.Forms.TextBox tbTestDirectionHexC;
		private System.Windows.Forms.TextBox tbTestDirectionHexB;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox tbTestDirectionHexA;
		private System.Windows.Forms.Button bTestDirectionBitC0;
		private System.Windows.Forms.Button bTestDirectionBitB0;
		private System.Windows.Forms.Button bTestDirectionBitA0;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button bTestDirectionBitC1;
		private System.Windows.Forms.Button bTestDirectionBitB1;
		private System.Windows.Forms.Button bTestDirectionBitA1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button bTestDirectionBitC2;
		private System.Windows.Forms.Button bTestDirectionBitB2;
		private System.Windows.Forms.Button bTestDirectionBitA2;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button bTestDirectionBitC3;
		private System.Windows.Forms.Button bTestDirectionBitB3;
		private System.Windows.Forms.Button bTestDirectionBitA3;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button bTestDirectionBitC4;
		private System.Windows.Forms.Button bTestDirectionBitB4;
		private System.Windows.Forms.Button bTestDirectionBitA4;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button bTestDirectionBitC5;
		private System.Windows.Forms.Button bTestDirectionBitB5;
		private System.Windows.Forms.Button bTestDirectionBitA5;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button bTestDirectionBitC6;
		private System.Windows.Forms.Button bTestDirectionBitB6;
		private System.Windows.Forms.Button bTestDirectionBitA6;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button bTestDirectionBitC7;
		private System.Windows.Forms.Button bTestDirectionBitB7;
		private System.Windows.Forms.Button bTestDirectionBitA7;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		/// <summary>
		/// Read button declared beside the Test Pullup group.
		/// </summary>
		private System.Windows.Forms.Button bReadPorts2;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		/// <summary>
		/// Test Pullup group, with the same three-letter, eight-bit layout. In this layout, bit 3
		/// of letter B alone gives decimal 8, hex 08.
		/// </summary>
		private System.Windows.Forms.TextBox tbTestPullupDecimalC;
		private System.Windows.Forms.TextBox tbTestPullupDecimalB;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox tbTestPullupDecimalA;
		private System.Windows.Forms.TextBox tbTestPullupHexC;
		private System.Windows.Forms.TextBox tbTestPullupHexB;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox tbTestPullupHexA;
		private System.Windows.Forms.Button bTestPullupBitC0;
		private System.Windows.Forms.Button bTestPullupBitB0;
		private System.Windows.Forms.Button bTestPullupBitA0;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button bTestPullupBitC1;
		private System.Windows.Forms.Button bTestPullupBitB1;
		private System.Windows.Forms.Button bTestPullupBitA1;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Button bTestPullupBitC2;
		private System.Windows.Forms.Button bTestPullupBitB2;
		private System.Windows.Forms.Button bTestPullupBitA2;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button bTestPullupBitC3;
		private System.Windows.Forms.Button bTestPullupBitB3;
		private System.Windows.Forms.Button bTestPullupBitA3;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Button bTestPullupBitC4;
		private System.Windows.Forms.Button bTestPullupBitB4;
		private System.Windows.Forms.Button bTestPullupBitA4;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Button bTestPullupBitC5;
		private System.Windows.Forms.Button bTestPullupBitB5;
		private System.Windows.Forms.Button bTestPullupBitA5;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Button bTestPullupBitC6;
		private System.Windows.Forms.Button bTestPullupBitB6;
		private System.Windows.Forms.Button bTestPullupBitA6;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Button bTestPullupBitC7;
		private System.Windows.Forms.Button bTestPullupBitB7;
		private System.Windows.Forms.Button bTestPullupBitA7;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		/// <summary>
		/// Read button declared beside the Test Threshold group.
		/// </summary>
		private System.Windows.Forms.Button bReadPorts3;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		/// <summary>
		/// Test Threshold group, with the same layout. In this layout, setting bits 4 to 7 gives 16
		/// + 32 + 64 + 128 = 240, hex F0.
		/// </summary>
		private System.Windows.Forms.TextBox tbTestThresholdDecimalC;
		private System.Windows.Forms.TextBox tbTestThresholdDecimalB;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox tbTestThresholdDecimalA;
		private System.Windows.Forms.TextBox tbTestThresholdHexC;
		private System.Windows.Forms.TextBox tbTestThresholdHexB;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox tbTestThresholdHexA;
		private System.Windows.Forms.Button bTestThresholdBitC0;
		private System.Windows.Forms.Button bTestThresholdBitB0;
		private System.Windows.Forms.Button bTestThresholdBitA0;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Button bTestThresholdBitC1;
		private System.Windows.Forms.Button bTestThresholdBitB1;
		private System.Windows.Forms.Button bTestThresholdBitA1;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Button bTestThresholdBitC2;
		private System.Windows.Forms.Button bTestThresholdBitB2;
		private System.Windows.Forms.Button bTestThresholdBitA2;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Button bTestThresholdBitC3;
		private System.Windows.Forms.Button bTestThresholdBitB3;
		private System.Windows.Forms.Button bTestThresholdBitA3;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Button bTestThresholdBitC4;
		private System.Windows.Forms.Button bTestThresholdBitB4;
		private System.Windows.Forms.Button bTestThresholdBitA4;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Button bTestThresholdBitC5;
		private System.Windows.Forms.Button bTestThresholdBitB5;
		private System.Windows.Forms.Button bTestThresholdBitA5;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Button bTestThresholdBitC6;
		private System.Windows.Forms.Button bTestThresholdBitB6;
		private System.Windows.Forms.Button bTestThresholdBitA6;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Button bTestThresholdBitC7;
		private System.Windows.Forms.Button bTestThresholdBitB7;
		private System.Windows.Forms.Button bTestThresholdBitA7;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		/// <summary>
		/// Read button declared beside the Test Schmitt group.
		/// </summary>
		private System.Windows.Forms.Button bReadPorts4;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		/// <summary>
		/// Test Schmitt group, with the same layout. The hex box for a letter needs at most two
		/// digits, because eight bits never exceed FF.
		/// </summary>
		private System.Windows.Forms.TextBox tbTestSchmittDecimalC;
		private System.Windows.Forms.TextBox tbTestSchmittDecimalB;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.TextBox tbTestSchmittDecimalA;
		private System.Windows.Forms.TextBox tbTestSchmittHexC;
		private System.Windows.Forms.TextBox tbTestSchmittHexB;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.TextBox tbTestSchmittHexA;
		private System.Windows.Forms.Button bTestSchmittBitC0;
		private System.Windows.Forms.Button bTestSchmittBitB0;
		private System.Windows.Forms.Button bTestSchmittBitA0;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Button bTestSchmittBitC1;
		private System.Windows.Forms.Button bTestSchmittBitB1;
		private System.Windows.Forms.Button bTestSchmittBitA1;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Button bTestSchmittBitC2;
		private System.Windows.Forms.Button bTestSchmittBitB2;
		private System.Windows.Forms.Button bTestSchmittBitA2;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Button bTestSchmittBitC3;
		private System.Windows.Forms.Button bTestSchmittBitB3;
		private System.Windows.Forms.Button bTestSchmittBitA3;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Button bTestSchmittBitC4;
		private System.Windows.Forms.Button bTestSchmittBitB4;
		private System.Windows.Forms.Button bTestSchmittBitA4;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Button bTestSchmittBitC5;
		private System.Windows.Forms.Button bTestSchmittBitB5;
		private System.Windows.Forms.Button bTestSchmittBitA5;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Button bTestSchmittBitC6;
		private System.Windows.Forms.Button bTestSchmittBitB6;
		private System.Windows.Forms.Button bTestSchmittBitA6;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Button bTestSchmittBitC7;
		private System.Windows.Forms.Button bTestSchmittBitB7;
		private System.Windows.Forms.Button bTestSchmittBitA7;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label79;
		/// <summary>
		/// Program Value group, repeating the Test layout. Each of the five Program groups has its
		/// own Enable CheckBox, declared near that group. For Value and Direction those check boxes
		/// sit further down, beside the fixed-address fields.
		/// </summary>
		private System.Windows.Forms.TextBox tbProgramValueDecimalC;
		private System.Windows.Forms.TextBox tbProgramValueDecimalB;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox tbProgramValueDecimalA;
		private System.Windows.Forms.TextBox tbProgramValueHexC;
		private System.Windows.Forms.TextBox tbProgramValueHexB;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox tbProgramValueHexA;
		private System.Windows.Forms.Button bProgramValueBitC0;
		private System.Windows.Forms.Button bProgramValueBitB0;
		private System.Windows.Forms.Button bProgramValueBitA0;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Button bProgramValueBitC1;
		private System.Windows.Forms.Button bProgramValueBitB1;
		private System.Windows.Forms.Button bProgramValueBitA1;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Button bProgramValueBitC2;
		private System.Windows.Forms.Button bProgramValueBitB2;
		private System.Windows.Forms.Button bProgramValueBitA2;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Button bProgramValueBitC3;
		private System.Windows.Forms.Button bProgramValueBitB3;
		private System.Windows.Forms.Button bProgramValueBitA3;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Button bProgramValueBitC4;
		private System.Windows.Forms.Button bProgramValueBitB4;
		private System.Windows.Forms.Button bProgramValueBitA4;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Button bProgramValueBitC5;
		private System.Windows.Forms.Button bProgramValueBitB5;
		private System.Windows.Forms.Button bProgramValueBitA5;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Button bProgramValueBitC6;
		private System.Windows.Forms.Button bProgramValueBitB6;
		private System.Windows.Forms.Button bProgramValueBitA6;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Button bProgramValueBitC7;
		private System.Windows.Forms.Button bProgramValueBitB7;
		private System.Windows.Forms.Button bProgramValueBitA7;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.Label label94;
		/// <summary>
		/// Program Direction group, with the same decimal, hex and bit-button layout for A, B and
		/// C.
		/// </summary>
		private System.Windows.Forms.TextBox tbProgramDirectionDecimalC;
		private System.Windows.Forms.TextBox tbProgramDirectionDecimalB;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.TextBox tbProgramDirectionDecimalA;
		private System.Windows.Forms.TextBox tbProgramDirectionHexC;
		private System.Windows.Forms.TextBox tbProgramDirectionHexB;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.TextBox tbProgramDirectionHexA;
		private System.Windows.Forms.Button bProgramDirectionBitC0;
		private System.Windows.Forms.Button bProgramDirectionBitB0;
		private System.Windows.Forms.Button bProgramDirectionBitA0;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.Button bProgramDirectionBitC1;
		private System.Windows.Forms.Button bProgramDirectionBitB1;
		private System.Windows.Forms.Button bProgramDirectionBitA1;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.Button bProgramDirectionBitC2;
		private System.Windows.Forms.Button bProgramDirectionBitB2;
		private System.Windows.Forms.Button bProgramDirectionBitA2;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Button bProgramDirectionBitC3;
		private System.Windows.Forms.Button bProgramDirectionBitB3;
		private System.Windows.Forms.Button bProgramDirectionBitA3;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.Button bProgramDirectionBitC4;
		private System.Windows.Forms.Button bProgramDirectionBitB4;
		private System.Windows.Forms.Button bProgramDirectionBitA4;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.Button bProgramDirectionBitC5;
		private System.Windows.Forms.Button bProgramDirectionBitB5;
		private System.Windows.Forms.Button bProgramDirectionBitA5;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Button bProgramDirectionBitC6;
		private System.Windows.Forms.Button bProgramDirectionBitB6;
		private System.Windows.Forms.Button bProgramDirectionBitA6;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Button bProgramDirectionBitC7;
		private System.Windows.Forms.Button bProgramDirectionBitB7;
		private System.Windows.Forms.Button bProgramDirectionBitA7;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.Label label107;
		/// <summary>
		/// Enable check box for the Program Pullup group. Its Checked property is independent of
		/// the group's bit buttons and text boxes.
		/// </summary>
		private System.Windows.Forms.CheckBox cbProgramPullupEnable;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.TextBox tbProgramPullupDecimalC;
		private System.Windows.Forms.TextBox tbProgramPullupDecimalB;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.TextBox tbProgramPullupDecimalA;
		private System.Windows.Forms.TextBox tbProgramPullupHexC;
		private System.Windows.Forms.TextBox tbProgramPullupHexB;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.TextBox tbProgramPullupHexA;
		private System.Windows.Forms.Button bProgramPullupBitC0;
		private System.Windows.Forms.Button bProgramPullupBitB0;
		private System.Windows.Forms.Button bProgramPullupBitA0;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.Button bProgramPullupBitC1;
		private System.Windows.Forms.Button bProgramPullupBitB1;
		private System.Windows.Forms.Button bProgramPullupBitA1;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.Button bProgramPullupBitC2;
		private System.Windows.Forms.Button bProgramPullupBitB2;
		private System.Windows.Forms.Button bProgramPullupBitA2;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Button bProgramPullupBitC3;
		private System.Windows.Forms.Button bProgramPullupBitB3;
		private System.Windows.Forms.Button bProgramPullupBitA3;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.Button bProgramPullupBitC4;
		private System.Windows.Forms.Button bProgramPullupBitB4;
		private System.Windows.Forms.Button bProgramPullupBitA4;
		private System.Windows.Forms.Label label116;
		private System.Windows.Forms.Button bProgramPullupBitC5;
		private System.Windows.Forms.Button bProgramPullupBitB5;
		private System.Windows.Forms.Button bProgramPullupBitA5;
		private System.Windows.Forms.Label label117;
		private System.Windows.Forms.Button bProgramPullupBitC6;
		private System.Windows.Forms.Button bProgramPullupBitB6;
		private System.Windows.Forms.Button bProgramPullupBitA6;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.Button bProgramPullupBitC7;
		private System.Windows.Forms.Button bProgramPullupBitB7;
		private System.Windows.Forms.Button bProgramPullupBitA7;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.Label label120;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.Label label122;
		/// <summary>
		/// Enable check box and fields for the Program Threshold group, following the same layout.
		/// </summary>
		private System.Windows.Forms.CheckBox cbProgramThresholdEnable;
		private System.Windows.Forms.Label label123;
		private System.Windows.Forms.Label label124;
		private System.Windows.Forms.TextBox tbProgramThresholdDecimalC;
		private System.Windows.Forms.TextBox tbProgramThresholdDecimalB;
		private System.Windows.Forms.Label label125;
		private System.Windows.Forms.TextBox tbProgramThresholdDecimalA;
		private System.Windows.Forms.TextBox tbProgramThresholdHexC;
		private System.Windows.Forms.TextBox tbProgramThresholdHexB;
		private System.Windows.Forms.Label label126;
		private System.Windows.Forms.TextBox tbProgramThresholdHexA;
		private System.Windows.Forms.Button bProgramThresholdBitC0;
		private System.Windows.Forms.Button bProgramThresholdBitB0;
		private System.Windows.Forms.Button bProgramThresholdBitA0;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.Button bProgramThresholdBitC1;
		private System.Windows.Forms.Button bProgramThresholdBitB1;
		private System.Windows.Forms.Button bProgramThresholdBitA1;
		private System.Windows.Forms.Label label128;
		private System.Windows.Forms.Button bProgramThresholdBitC2;
		private System.Windows.Forms.Button bProgramThresholdBitB2;
		private System.Windows.Forms.Button bProgramThresholdBitA2;
		private System.Windows.Forms.Label label129;
		private System.Windows.Forms.Button bProgramThresholdBitC3;
		private System.Windows.Forms.Button bProgramThresholdBitB3;
		private System.Windows.Forms.Button bProgramThresholdBitA3;
		private System.Windows.Forms.Label label130;
		private System.Windows.Forms.Button bProgramThresholdBitC4;
		private System.Windows.Forms.Button bProgramThresholdBitB4;
		private System.Windows.Forms.Button bProgramThresholdBitA4;
		private System.Windows.Forms.Label label131;
		private System.Windows.Forms.Button bProgramThresholdBitC5;
		private System.Windows.Forms.Button bProgramThresholdBitB5;
		private System.Windows.Forms.Button bProgramThresholdBitA5;
		private System.Windows.Forms.Label label132;
		private System.Windows.Forms.Button bProgramThresholdBitC6;
		private System.Windows.Forms.Button bProgramThresholdBitB6;
		private System.Windows.Forms.Button bProgramThresholdBitA6;
		private System.Windows.Forms.Label label133;
		private System.Windows.Forms.Button bProgramThresholdBitC7;
		private System.Windows.Forms.Button bProgramThresholdBitB7;
		private System.Windows.Forms.Button bProgramThresholdBitA7;
		private System.Windows.Forms.Label label134;
		private System.Windows.Forms.Label label135;
		private System.Windows.Forms.Label label136;
		private System.Windows.Forms.Label label137;
		/// <summary>
		/// Enable check box and fields for the Program Schmitt group, following the same layout.
		/// </summary>
		private System.Windows.Forms.CheckBox cbProgramSchmittEnable;
		private System.Windows.Forms.Label label138;
		private System.Windows.Forms.Label label139;
		private System.Windows.Forms.TextBox tbProgramSchmittDecimalC;
		private System.Windows.Forms.TextBox tbProgramSchmittDecimalB;
		private System.Windows.Forms.Label label140;
		private System.Windows.Forms.TextBox tbProgramSchmittDecimalA;
		private System.Windows.Forms.TextBox tbProgramSchmittHexC;
		private System.Windows.Forms.TextBox tbProgramSchmittHexB;
		private System.Windows.Forms.Label label141;
		private System.Windows.Forms.TextBox tbProgramSchmittHexA;
		private System.Windows.Forms.Button bProgramSchmittBitC0;
		private System.Windows.Forms.Button bProgramSchmittBitB0;
		private System.Windows.Forms.Button bProgramSchmittBitA0;
		private System.Windows.Forms.Label label142;
		private System.Windows.Forms.Button bProgramSchmittBitC1;
		private System.Windows.Forms.Button bProgramSchmittBitB1;
		private System.Windows.Forms.Button bProgramSchmittBitA1;
		private System.Windows.Forms.Label label143;
		private System.Windows.Forms.Button bProgramSchmittBitC2;
		private System.Windows.Forms.Button bProgramSchmittBitB2;
		private System.Windows.Forms.Button bProgramSchmittBitA2;
		private System.Windows.Forms.Label label144;
		private System.Windows.Forms.Button bProgramSchmittBitC3;
		private System.Windows.Forms.Button bProgramSchmittBitB3;
		private System.Windows.Forms.Button bProgramSchmittBitA3;
		private System.Windows.Forms.Label label145;
		private System.Windows.Forms.Button bProgramSchmittBitC4;
		private System.Windows.Forms.Button bProgramSchmittBitB4;
		private System.Windows.Forms.Button bProgramSchmittBitA4;
		private System.Windows.Forms.Label label146;
		private System.Windows.Forms.Button bProgramSchmittBitC5;
		private System.Windows.Forms.Button bProgramSchmittBitB5;
		private System.Windows.Forms.Button bProgramSchmittBitA5;
		private System.Windows.Forms.Label label147;
		private System.Windows.Forms.Button bProgramSchmittBitC6;
		private System.Windows.Forms.Button bProgramSchmittBitB6;
		private System.Windows.Forms.Button bProgramSchmittBitA6;
		private System.Windows.Forms.Label label148;
		private System.Windows.Forms.Button bProgramSchmittBitC7;
		private System.Windows.Forms.Button bProgramSchmittBitB7;
		private System.Windows.Forms.Button bProgramSchmittBitA7;
		private System.Windows.Forms.Label label149;
		private System.Windows.Forms.Label label150;
		private System.Windows.Forms.Label label151;
		private System.Windows.Forms.Label label152;
		/// <summary>
		/// Group box declared beside the fixed-address fields. A GroupBox only frames the controls
		/// placed in it.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// First of four text boxes, tbFixedIP1 to tbFixedIP4. An IPv4 address has four octets,
		/// each 0 to 255, so a value such as 256 in any box cannot be encoded in one octet.
		/// </summary>
		private System.Windows.Forms.TextBox tbFixedIP1;
		private System.Windows.Forms.Button bUseCurrentIP;
		/// <summary>
		/// Check box declared with the fixed-address boxes. Checked is a plain bool.
		/// </summary>
		private System.Windows.Forms.CheckBox cbEnableFixedIP;
		/// <summary>
		/// Enable check boxes for the Program Value and Program Direction groups.
		/// </summary>
		private System.Windows.Forms.CheckBox cbProgramValueEnable;
		private System.Windows.Forms.CheckBox cbProgramDirectionEnable;
		private System.Windows.Forms.TextBox tbFixedIP4;
		private System.Windows.Forms.TextBox tbFixedIP2;
		private System.Windows.Forms.TextBox tbFixedIP3;
		private System.Windows.Forms.Label label153;
		private System.Windows.Forms.Label label155;
		private System.Windows.Forms.Label label154;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Autoscan Mask group, with its own enable check box and the same A, B, C by bits 0 to 7
		/// layout. In this layout, selecting bits 0 and 4 of one letter gives 1 + 16 = 17, hex 11.
		/// </summary>
		private System.Windows.Forms.CheckBox cbAutoscanMaskEnable;
		private System.Windows.Forms.Label label156;
		private System.Windows.Forms.Label label157;
		private System.Windows.Forms.TextBox tbAutoscanMaskDecimalC;
		private System.Windows.Forms.TextBox tbAutoscanMaskDecimalB;
		private System.Windows.Forms.Label label158;
		private System.Windows.Forms.TextBox tbAutoscanMaskDecimalA;
		private System.Windows.Forms.TextBox tbAutoscanMaskHexC;
		private System.Windows.Forms.TextBox tbAutoscanMaskHexB;
		private System.Windows.Forms.Label label159;
		private System.Windows.Forms.TextBox tbAutoscanMaskHexA;
		private System.Windows.Forms.Button bAutoscanMaskBitC0;
		private System.Windows.Forms.Button bAutoscanMaskBitB0;
		private System.Windows.Forms.Button bAutoscanMaskBitA0;
		private System.Windows.Forms.Label label160;
		private System.Windows.Forms.Button bAutoscanMaskBitC1;
		private System.Windows.Forms.Button bAutoscanMaskBitB1;
		private System.Windows.Forms.Button bAutoscanMaskBitA1;
		private System.Windows.Forms.Label label161;
		private System.Windows.Forms.Button bAutoscanMaskBitC2;
		private System.Windows.Forms.Button bAutoscanMaskBitB2;
		private System.Windows.Forms.Button bAutoscanMaskBitA2;
		private System.Windows.Forms.Label label162;
		private System.Windows.Forms.Button bAutoscanMaskBitC3;
		private System.Windows.Forms.Button bAutoscanMaskBitB3;
		private System.Windows.Forms.Button bAutoscanMaskBitA3;
		private System.Windows.Forms.Label label163;
		private System.Windows.Forms.Button bAutoscanMaskBitC4;
		private System.Windows.Forms.Button bAutoscanMaskBitB4;
		private System.Windows.Forms.Button bAutoscanMaskBitA4;
		private System.Windows.Forms.Label label164;
		private System.Windows.Forms.Button bAutoscanMaskBitC5;
		private System.Windows.Forms.Button bAutoscanMaskBitB5;
		private System.Windows.Forms.Button bAutoscanMaskBitA5;
		private System.Windows.Forms.Label label165;
		private System.Windows.Forms.Button bAutoscanMaskBitC6;
		private System.Windows.Forms.Button bAutoscanMaskBitB6;
		private System.Windows.Forms.Button bAutoscanMaskBitA6;
		private System.Windows.Forms.Label label166;
		private System.Windows.Forms.Button bAutoscanMaskBitC7;
		private System.Windows.Forms.Button bAutoscanMaskBitB7;
		private System.Windows.Forms.Button bAutoscanMaskBitA7;
		private System.Windows.Forms.Label label167;
		private System.Windows.Forms.Label label168;
		private System.Windows.Forms.Label label169;
		private System.Windows.Forms.Label label170;
		/// <summary>
		/// Two more group boxes, followed by the autoscan timing, address, MAC and port fields.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label174;
		private System.Windows.Forms.Label label173;
		private System.Windows.Forms.Label label172;
		private System.Windows.Forms.Label label171;
		/// <summary>
		/// tbAutoscanFilterCount and tbAutoscanScanPeriod are plain text boxes. Both values arrive
		/// as strings and need parsing, and nothing in their declarations limits them to digits.
		/// </summary>
		private System.Windows.Forms.TextBox tbAutoscanFilterCount;
		private System.Windows.Forms.TextBox tbAutoscanScanPeriod;
		private System.Windows.Forms.Label label176;
		private System.Windows.Forms.Label label175;
		/// <summary>
		/// First of six MAC text boxes, tbAutoscanMAC1 to tbAutoscanMAC6. A MAC address is six
		/// bytes, each written as two hex digits from 00 to FF, so the six boxes together cover 48
		/// bits.
		/// </summary>
		private System.Windows.Forms.TextBox tbAutoscanMAC1;
		/// <summary>
		/// Four text boxes, tbAutoscanIP1 to tbAutoscanIP4, one per IPv4 octet, each 0 to 255. They
		/// are declared out of numeric order, which has no effect on layout or behaviour.
		/// </summary>
		private System.Windows.Forms.TextBox tbAutoscanIP2;
		private System.Windows.Forms.TextBox tbAutoscanIP4;
		private System.Windows.Forms.TextBox tbAutoscanIP3;
		private System.Windows.Forms.TextBox tbAutoscanIP1;
		private System.Windows.Forms.Label label177;
		private System.Windows.Forms.Label label179;
		private System.Windows.Forms.Label label178;
		/// <summary>
		/// Button declared beside the autoscan target address and port fields.
		/// </summary>
		private System.Windows.Forms.Button bAutoscanTargetMe;
		private System.Windows.Forms.Label label187;
		/// <summary>
		/// A UDP port fits in 16 bits, 0 to 65535. Text such as 70000 parses as an int but is
		/// outside the range IPEndPoint accepts.
		/// </summary>
		private System.Windows.Forms.TextBox tbAutoscanTargetPort;
		private System.Windows.Forms.TextBox tbAutoscanMAC6;
		private System.Windows.Forms.TextBox tbAutoscanMAC5;
		private System.Windows.Forms.Label label184;
		private System.Windows.Forms.TextBox tbAutoscanMAC4;
		private System.Windows.Forms.Label label183;
		private System.Windows.Forms.TextBox tbAutoscanMAC3;
		private System.Windows.Forms.Label label182;
		private System.Windows.Forms.TextBox tbAutoscanMAC2;
		private System.Windows.Forms.Label label181;
		private System.Windows.Forms.Label label180;
		private System.Windows.Forms.Label label195;
		private System.Windows.Forms.Label label194;
		private System.Windows.Forms.Label label193;
		private System.Windows.Forms.Label label192;
		private System.Windows.Forms.Label label191;
		private System.Windows.Forms.Label label190;
		private System.Windows.Forms.Label label189;
		private System.Windows.Forms.Label label188;
		/// <summary>
		/// EEVals is a single TextBox, so anything it holds exists only as text until it is parsed.
		/// </summary>
		private System.Windows.Forms.TextBox EEVals;
		private System.Windows.Forms.Label label204;
		/// <summary>
		/// Buttons declared beside the EEPROM text box, named for writing and reading.
		/// </summary>
		private System.Windows.Forms.Button bWriteEE1;
		private System.Windows.Forms.Button bReadEE1;
		private System.Windows.Forms.Label label203;
		private System.Windows.Forms.Label label202;
		private System.Windows.Forms.Label label201;
		private System.Windows.Forms.Label label200;
		private System.Windows.Forms.Label label199;
		private System.Windows.Forms.Label label198;
		private System.Windows.Forms.Label label197;
		private System.Windows.Forms.Label label196;
		private System.Windows.Forms.Label label211;
		private System.Windows.Forms.Label label212;
		private System.Windows.Forms.Label label213;
		/// <summary>
		/// Four text boxes, tbGwayIP1 to tbGwayIP4, one per IPv4 octet, each 0 to 255.
		/// </summary>
		private System.Windows.Forms.TextBox tbGwayIP4;
		private System.Windows.Forms.TextBox tbGwayIP2;
		private System.Windows.Forms.TextBox tbGwayIP3;
		private System.Windows.Forms.TextBox tbGwayIP1;
		private System.Windows.Forms.Label label208;
		private System.Windows.Forms.Label label209;
		private System.Windows.Forms.Label label210;
		/// <summary>
		/// Four text boxes, tbMaskIP1 to tbMaskIP4. A valid IPv4 subnet mask has all its one bits
		/// at the top. For example, a prefix of 24 bits gives 255 in the first three octets and 0
		/// in the last.
		/// </summary>
		private System.Windows.Forms.TextBox tbMaskIP4;
		private System.Windows.Forms.TextBox tbMaskIP2;
		private System.Windows.Forms.TextBox tbMaskIP3;
		private System.Windows.Forms.TextBox tbMaskIP1;
		private System.Windows.Forms.Label label205;
		private System.Windows.Forms.Label label206;
		private System.Windows.Forms.Label label207;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label215;
		private System.Windows.Forms.Label label214;
		/// <summary>
		/// Another port text box. As with the other ports, its text must parse to 0 to 65535 before
		/// it can be used in an IPEndPoint.
		/// </summary>
		private System.Windows.Forms.TextBox tbProgrammablePort;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// A ToolStripTextBox sitting on the toolbar rather than on a tab page. Its Text is a
		/// string and needs the same parsing and range check as the other port fields.
		/// </summary>
		private System.Windows.Forms.ToolStripTextBox tbDestinationPort;
		/// <summary>
		/// Three labels, one per letter A, B and C. A Label only displays text and takes no input.
		/// </summary>
		private System.Windows.Forms.Label lbTestValueAutoC;
		private System.Windows.Forms.Label lbTestValueAutoB;
		private System.Windows.Forms.Label lbTestValueAutoA;
		/// <summary>
		/// Print preview button and menu item. They sit with a separator between the print and help
		/// items in declaration order.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsbPrintPreview;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem miPrintPreview;
		/// <summary>
		/// A second System.Windows.Forms.Timer. Like tmrAutoRead, it raises Tick on the UI thread
		/// and only while Enabled is true.
		/// </summary>
		private System.Windows.Forms.Timer tmrCheckAvailable;
		private System.Windows.Forms.ToolStripMenuItem miAbout;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		/// <summary>
		/// Debug menu item, declared last with an About item and a separator. A ToolStripMenuItem
		/// raises Click independently of every toolbar button.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem miDebug;
	}
}
