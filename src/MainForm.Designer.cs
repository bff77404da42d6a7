namespace BrireRia.Net
{
    public partial class MainForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.openConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.saveConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.printConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.miPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.miScanForModules = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miWriteToModule = new System.Windows.Forms.ToolStripMenuItem();
        	this.miReadFromModule = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.miRebootModule = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.miDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        	this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
        	this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
        	this.tsbPrintPreview = new System.Windows.Forms.ToolStripButton();
        	this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
        	this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        	this.tbDestinationPort = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddModules = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRead = new System.Windows.Forms.ToolStripButton();
            this.tsbWrite = new System.Windows.Forms.ToolStripButton();
            this.tsbReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
        	this.lDeviceIP = new System.Windows.Forms.Label();
        	this.pbWriteStatus = new System.Windows.Forms.ProgressBar();
        	this.label2 = new System.Windows.Forms.Label();
        	this.label1 = new System.Windows.Forms.Label();
        	this.tabControl1 = new System.Windows.Forms.TabControl();
        	this.tabPage1 = new System.Windows.Forms.TabPage();
        	this.tcTestControls = new System.Windows.Forms.TabControl();
        	this.tabPage5 = new System.Windows.Forms.TabPage();
        	this.lbTestValueAutoC = new System.Windows.Forms.Label();
        	this.lbTestValueAutoB = new System.Windows.Forms.Label();
        	this.lbTestValueAutoA = new System.Windows.Forms.Label();
        	this.bReadPorts0 = new System.Windows.Forms.Button();
        	this.cbAutoRead = new System.Windows.Forms.CheckBox();
        	this.label17 = new System.Windows.Forms.Label();
        	this.label16 = new System.Windows.Forms.Label();
        	this.tbTestValueDecimalC = new System.Windows.Forms.TextBox();
        	this.tbTestValueDecimalB = new System.Windows.Forms.TextBox();
        	this.label15 = new System.Windows.Forms.Label();
        	this.tbTestValueDecimalA = new System.Windows.Forms.TextBox();
        	this.tbTestValueHexC = new System.Windows.Forms.TextBox();
        	this.tbTestValueHexB = new System.Windows.Forms.TextBox();
        	this.label14 = new System.Windows.Forms.Label();
        	this.tbTestValueHexA = new System.Windows.Forms.TextBox();
        	this.bTestValueBitC0 = new System.Windows.Forms.Button();
        	this.bTestValueBitB0 = new System.Windows.Forms.Button();
        	this.bTestValueBitA0 = new System.Windows.Forms.Button();
        	this.label13 = new System.Windows.Forms.Label();
        	this.bTestValueBitC1 = new System.Windows.Forms.Button();
        	this.bTestValueBitB1 = new System.Windows.Forms.Button();
        	this.bTestValueBitA1 = new System.Windows.Forms.Button();
        	this.label12 = new System.Windows.Forms.Label();
        	this.bTestValueBitC2 = new System.Windows.Forms.Button();
        	this.bTestValueBitB2 = new System.Windows.Forms.Button();
        	this.bTestValueBitA2 = new System.Windows.Forms.Button();
        	this.label11 = new System.Windows.Forms.Label();
        	this.bTestValueBitC3 = new System.Windows.Forms.Button();
            this.bTestValueBitB3 = new System.Windows.Forms.Button();
            this.bTestValueBitA3 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.bTestValueBitC4 = new System.Windows.Forms.Button();
            this.bTestValueBitB4 = new System.Windows.Forms.Button();
            this.bTestValueBitA4 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.bTestValueBitC5 = new System.Windows.Forms.Button();
            this.bTestValueBitB5 = new System.Windows.Forms.Button();
            this.bTestValueBitA5 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.bTestValueBitC6 = new System.Windows.Forms.Button();
            this.bTestValueBitB6 = new System.Windows.Forms.Button();
            this.bTestValueBitA6 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.bTestValueBitC7 = new System.Windows.Forms.Button();
            this.bTestValueBitB7 = new System.Windows.Forms.Button();
            this.bTestValueBitA7 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.bReadPorts1 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbTestDirectionDecimalC = new System.Windows.Forms.TextBox();
            this.tbTestDirectionDecimalB = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbTestDirectionDecimalA = new System.Windows.Forms.TextBox();
            this.tbTestDirectionHexC = new System.Windows.Forms.TextBox();
            this.tbTestDirectionHexB = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbTestDirectionHexA = new System.Windows.Forms.TextBox();
            this.bTestDirectionBitC0 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB0 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA0 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC1 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB1 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA1 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC2 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB2 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA2 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC3 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB3 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA3 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC4 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB4 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA4 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC5 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB5 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA5 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC6 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB6 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA6 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.bTestDirectionBitC7 = new System.Windows.Forms.Button();
            this.bTestDirectionBitB7 = new System.Windows.Forms.Button();
            this.bTestDirectionBitA7 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.bReadPorts2 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tbTestPullupDecimalC = new System.Windows.Forms.TextBox();
            this.tbTestPullupDecimalB = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbTestPullupDecimalA = new System.Windows.Forms.TextBox();
            this.tbTestPullupHexC = new System.Windows.Forms.TextBox();
            this.tbTestPullupHexB = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbTestPullupHexA = new System.Windows.Forms.TextBox();
            this.bTestPullupBitC0 = new System.Windows.Forms.Button();
            this.bTestPullupBitB0 = new System.Windows.Forms.Button();
            this.bTestPullupBitA0 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.bTestPullupBitC1 = new System.Windows.Forms.Button();
            this.bTestPullupBitB1 = new System.Windows.Forms.Button();
            this.bTestPullupBitA1 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.bTestPullupBitC2 = new System.Windows.Forms.Button();
            this.bTestPullupBitB2 = new System.Windows.Forms.Button();
            this.bTestPullupBitA2 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.bTestPullupBitC3 = new System.Windows.Forms.Button();
            this.bTestPullupBitB3 = new System.Windows.Forms.Button();
            this.bTestPullupBitA3 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.bTestPullupBitC4 = new System.Windows.Forms.Button();
            this.bTestPullupBitB4 = new System.Windows.Forms.Button();
            this.bTestPullupBitA4 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.bTestPullupBitC5 = new System.Windows.Forms.Button();
            this.bTestPullupBitB5 = new System.Windows.Forms.Button();
            this.bTestPullupBitA5 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.bTestPullupBitC6 = new System.Windows.Forms.Button();
            this.bTestPullupBitB6 = new System.Windows.Forms.Button();
            this.bTestPullupBitA6 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.bTestPullupBitC7 = new System.Windows.Forms.Button();
            this.bTestPullupBitB7 = new System.Windows.Forms.Button();
            this.bTestPullupBitA7 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.bReadPorts3 = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tbTestThresholdDecimalC = new System.Windows.Forms.TextBox();
            this.tbTestThresholdDecimalB = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbTestThresholdDecimalA = new System.Windows.Forms.TextBox();
            this.tbTestThresholdHexC = new System.Windows.Forms.TextBox();
            this.tbTestThresholdHexB = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tbTestThresholdHexA = new System.Windows.Forms.TextBox();
            this.bTestThresholdBitC0 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB0 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA0 = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC1 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB1 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA1 = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC2 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB2 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA2 = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC3 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB3 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA3 = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC4 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB4 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA4 = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC5 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB5 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA5 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC6 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB6 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA6 = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.bTestThresholdBitC7 = new System.Windows.Forms.Button();
            this.bTestThresholdBitB7 = new System.Windows.Forms.Button();
            this.bTestThresholdBitA7 = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.bReadPorts4 = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tbTestSchmittDecimalC = new System.Windows.Forms.TextBox();
            this.tbTestSchmittDecimalB = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tbTestSchmittDecimalA = new System.Windows.Forms.TextBox();
            this.tbTestSchmittHexC = new System.Windows.Forms.TextBox();
            this.tbTestSchmittHexB = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tbTestSchmittHexA = new System.Windows.Forms.TextBox();
            this.bTestSchmittBitC0 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB0 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA0 = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC1 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB1 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA1 = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC2 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB2 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA2 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC3 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB3 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA3 = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC4 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB4 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA4 = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC5 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB5 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA5 = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC6 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB6 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA6 = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.bTestSchmittBitC7 = new System.Windows.Forms.Button();
            this.bTestSchmittBitB7 = new System.Windows.Forms.Button();
            this.bTestSchmittBitA7 = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label215 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.tbProgrammablePort = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label211 = new System.Windows.Forms.Label();
            this.bUseCurrentIP = new System.Windows.Forms.Button();
            this.label212 = new System.Windows.Forms.Label();
            this.cbEnableFixedIP = new System.Windows.Forms.CheckBox();
            this.label213 = new System.Windows.Forms.Label();
            this.tbGwayIP4 = new System.Windows.Forms.TextBox();
            this.tbGwayIP2 = new System.Windows.Forms.TextBox();
            this.tbGwayIP3 = new System.Windows.Forms.TextBox();
            this.tbGwayIP1 = new System.Windows.Forms.TextBox();
            this.tbMaskIP4 = new System.Windows.Forms.TextBox();
            this.tbMaskIP2 = new System.Windows.Forms.TextBox();
            this.tbMaskIP3 = new System.Windows.Forms.TextBox();
            this.tbMaskIP1 = new System.Windows.Forms.TextBox();
            this.tbFixedIP4 = new System.Windows.Forms.TextBox();
            this.tbFixedIP2 = new System.Windows.Forms.TextBox();
            this.tbFixedIP3 = new System.Windows.Forms.TextBox();
            this.tbFixedIP1 = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.cbProgramValueEnable = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.tbProgramValueDecimalC = new System.Windows.Forms.TextBox();
            this.tbProgramValueDecimalB = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbProgramValueDecimalA = new System.Windows.Forms.TextBox();
            this.tbProgramValueHexC = new System.Windows.Forms.TextBox();
            this.tbProgramValueHexB = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbProgramValueHexA = new System.Windows.Forms.TextBox();
            this.bProgramValueBitC0 = new System.Windows.Forms.Button();
            this.bProgramValueBitB0 = new System.Windows.Forms.Button();
            this.bProgramValueBitA0 = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.bProgramValueBitC1 = new System.Windows.Forms.Button();
            this.bProgramValueBitB1 = new System.Windows.Forms.Button();
            this.bProgramValueBitA1 = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.bProgramValueBitC2 = new System.Windows.Forms.Button();
            this.bProgramValueBitB2 = new System.Windows.Forms.Button();
            this.bProgramValueBitA2 = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.bProgramValueBitC3 = new System.Windows.Forms.Button();
            this.bProgramValueBitB3 = new System.Windows.Forms.Button();
            this.bProgramValueBitA3 = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.bProgramValueBitC4 = new System.Windows.Forms.Button();
            this.bProgramValueBitB4 = new System.Windows.Forms.Button();
            this.bProgramValueBitA4 = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.bProgramValueBitC5 = new System.Windows.Forms.Button();
            this.bProgramValueBitB5 = new System.Windows.Forms.Button();
            this.bProgramValueBitA5 = new System.Windows.Forms.Button();
            this.label87 = new System.Windows.Forms.Label();
            this.bProgramValueBitC6 = new System.Windows.Forms.Button();
            this.bProgramValueBitB6 = new System.Windows.Forms.Button();
            this.bProgramValueBitA6 = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.bProgramValueBitC7 = new System.Windows.Forms.Button();
            this.bProgramValueBitB7 = new System.Windows.Forms.Button();
            this.bProgramValueBitA7 = new System.Windows.Forms.Button();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.cbProgramDirectionEnable = new System.Windows.Forms.CheckBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.tbProgramDirectionDecimalC = new System.Windows.Forms.TextBox();
            this.tbProgramDirectionDecimalB = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.tbProgramDirectionDecimalA = new System.Windows.Forms.TextBox();
            this.tbProgramDirectionHexC = new System.Windows.Forms.TextBox();
            this.tbProgramDirectionHexB = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.tbProgramDirectionHexA = new System.Windows.Forms.TextBox();
            this.bProgramDirectionBitC0 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB0 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA0 = new System.Windows.Forms.Button();
            this.label97 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC1 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB1 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA1 = new System.Windows.Forms.Button();
            this.label98 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC2 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB2 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA2 = new System.Windows.Forms.Button();
            this.label99 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC3 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB3 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA3 = new System.Windows.Forms.Button();
            this.label100 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC4 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB4 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA4 = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC5 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB5 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA5 = new System.Windows.Forms.Button();
            this.label102 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC6 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB6 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA6 = new System.Windows.Forms.Button();
            this.label103 = new System.Windows.Forms.Label();
            this.bProgramDirectionBitC7 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitB7 = new System.Windows.Forms.Button();
            this.bProgramDirectionBitA7 = new System.Windows.Forms.Button();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.cbProgramPullupEnable = new System.Windows.Forms.CheckBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.tbProgramPullupDecimalC = new System.Windows.Forms.TextBox();
            this.tbProgramPullupDecimalB = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.tbProgramPullupDecimalA = new System.Windows.Forms.TextBox();
            this.tbProgramPullupHexC = new System.Windows.Forms.TextBox();
            this.tbProgramPullupHexB = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.tbProgramPullupHexA = new System.Windows.Forms.TextBox();
            this.bProgramPullupBitC0 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB0 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA0 = new System.Windows.Forms.Button();
            this.label112 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC1 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB1 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA1 = new System.Windows.Forms.Button();
            this.label113 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC2 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB2 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA2 = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC3 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB3 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA3 = new System.Windows.Forms.Button();
            this.label115 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC4 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB4 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA4 = new System.Windows.Forms.Button();
            this.label116 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC5 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB5 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA5 = new System.Windows.Forms.Button();
            this.label117 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC6 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB6 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA6 = new System.Windows.Forms.Button();
            this.label118 = new System.Windows.Forms.Label();
            this.bProgramPullupBitC7 = new System.Windows.Forms.Button();
            this.bProgramPullupBitB7 = new System.Windows.Forms.Button();
            this.bProgramPullupBitA7 = new System.Windows.Forms.Button();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.cbProgramThresholdEnable = new System.Windows.Forms.CheckBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.tbProgramThresholdDecimalC = new System.Windows.Forms.TextBox();
            this.tbProgramThresholdDecimalB = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.tbProgramThresholdDecimalA = new System.Windows.Forms.TextBox();
            this.tbProgramThresholdHexC = new System.Windows.Forms.TextBox();
            this.tbProgramThresholdHexB = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.tbProgramThresholdHexA = new System.Windows.Forms.TextBox();
            this.bProgramThresholdBitC0 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB0 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA0 = new System.Windows.Forms.Button();
            this.label127 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC1 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB1 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA1 = new System.Windows.Forms.Button();
            this.label128 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC2 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB2 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA2 = new System.Windows.Forms.Button();
            this.label129 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC3 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB3 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA3 = new System.Windows.Forms.Button();
            this.label130 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC4 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB4 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA4 = new System.Windows.Forms.Button();
            this.label131 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC5 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB5 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA5 = new System.Windows.Forms.Button();
            this.label132 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC6 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB6 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA6 = new System.Windows.Forms.Button();
            this.label133 = new System.Windows.Forms.Label();
            this.bProgramThresholdBitC7 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitB7 = new System.Windows.Forms.Button();
            this.bProgramThresholdBitA7 = new System.Windows.Forms.Button();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.cbProgramSchmittEnable = new System.Windows.Forms.CheckBox();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.tbProgramSchmittDecimalC = new System.Windows.Forms.TextBox();
            this.tbProgramSchmittDecimalB = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.tbProgramSchmittDecimalA = new System.Windows.Forms.TextBox();
            this.tbProgramSchmittHexC = new System.Windows.Forms.TextBox();
            this.tbProgramSchmittHexB = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.tbProgramSchmittHexA = new System.Windows.Forms.TextBox();
            this.bProgramSchmittBitC0 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB0 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA0 = new System.Windows.Forms.Button();
            this.label142 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC1 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB1 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA1 = new System.Windows.Forms.Button();
            this.label143 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC2 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB2 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA2 = new System.Windows.Forms.Button();
            this.label144 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC3 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB3 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA3 = new System.Windows.Forms.Button();
            this.label145 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC4 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB4 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA4 = new System.Windows.Forms.Button();
            this.label146 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC5 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB5 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA5 = new System.Windows.Forms.Button();
            this.label147 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC6 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB6 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA6 = new System.Windows.Forms.Button();
            this.label148 = new System.Windows.Forms.Label();
            this.bProgramSchmittBitC7 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitB7 = new System.Windows.Forms.Button();
            this.bProgramSchmittBitA7 = new System.Windows.Forms.Button();
            this.label149 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.bAutoscanTargetMe = new System.Windows.Forms.Button();
            this.label187 = new System.Windows.Forms.Label();
            this.tbAutoscanTargetPort = new System.Windows.Forms.TextBox();
            this.tbAutoscanMAC6 = new System.Windows.Forms.TextBox();
            this.tbAutoscanMAC5 = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.tbAutoscanMAC4 = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.tbAutoscanMAC3 = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.tbAutoscanMAC2 = new System.Windows.Forms.TextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.tbAutoscanMAC1 = new System.Windows.Forms.TextBox();
            this.tbAutoscanIP2 = new System.Windows.Forms.TextBox();
            this.tbAutoscanIP4 = new System.Windows.Forms.TextBox();
            this.tbAutoscanIP3 = new System.Windows.Forms.TextBox();
            this.tbAutoscanIP1 = new System.Windows.Forms.TextBox();
            this.label176 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label174 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.tbAutoscanFilterCount = new System.Windows.Forms.TextBox();
            this.tbAutoscanScanPeriod = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbAutoscanMaskEnable = new System.Windows.Forms.CheckBox();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.tbAutoscanMaskDecimalC = new System.Windows.Forms.TextBox();
            this.tbAutoscanMaskDecimalB = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.tbAutoscanMaskDecimalA = new System.Windows.Forms.TextBox();
            this.tbAutoscanMaskHexC = new System.Windows.Forms.TextBox();
            this.tbAutoscanMaskHexB = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.tbAutoscanMaskHexA = new System.Windows.Forms.TextBox();
            this.bAutoscanMaskBitC0 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB0 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA0 = new System.Windows.Forms.Button();
            this.label160 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC1 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB1 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA1 = new System.Windows.Forms.Button();
            this.label161 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC2 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB2 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA2 = new System.Windows.Forms.Button();
            this.label162 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC3 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB3 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA3 = new System.Windows.Forms.Button();
            this.label163 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC4 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB4 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA4 = new System.Windows.Forms.Button();
            this.label164 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC5 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB5 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA5 = new System.Windows.Forms.Button();
            this.label165 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC6 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB6 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA6 = new System.Windows.Forms.Button();
            this.label166 = new System.Windows.Forms.Label();
            this.bAutoscanMaskBitC7 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitB7 = new System.Windows.Forms.Button();
            this.bAutoscanMaskBitA7 = new System.Windows.Forms.Button();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label204 = new System.Windows.Forms.Label();
            this.bWriteEE1 = new System.Windows.Forms.Button();
            this.bReadEE1 = new System.Windows.Forms.Button();
            this.label203 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label200 = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.EEVals = new System.Windows.Forms.TextBox();
            this.tmrAutoRead = new System.Windows.Forms.Timer(this.components);
            this.tmrCheckAvailable = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tcTestControls.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.moduleToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(677, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openConfigFileToolStripMenuItem,
            this.saveConfigFileToolStripMenuItem,
            this.toolStripMenuItem4,
            this.printConfigFileToolStripMenuItem,
            this.miPrintPreview,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openConfigFileToolStripMenuItem
            // 
            this.openConfigFileToolStripMenuItem.Name = "openConfigFileToolStripMenuItem";
            this.openConfigFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.openConfigFileToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openConfigFileToolStripMenuItem.Text = "Open Config File";
            this.openConfigFileToolStripMenuItem.Click += new System.EventHandler(this.File_Open);
            // 
            // saveConfigFileToolStripMenuItem
            // 
            this.saveConfigFileToolStripMenuItem.Name = "saveConfigFileToolStripMenuItem";
            this.saveConfigFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveConfigFileToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveConfigFileToolStripMenuItem.Text = "Save Config File";
            this.saveConfigFileToolStripMenuItem.Click += new System.EventHandler(this.File_Save);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(203, 6);
            // 
            // printConfigFileToolStripMenuItem
            // 
            this.printConfigFileToolStripMenuItem.Name = "printConfigFileToolStripMenuItem";
            this.printConfigFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.printConfigFileToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.printConfigFileToolStripMenuItem.Text = "Print Config File";
            this.printConfigFileToolStripMenuItem.Click += new System.EventHandler(this.File_Print);
            // 
            // miPrintPreview
            // 
            this.miPrintPreview.Name = "miPrintPreview";
            this.miPrintPreview.Size = new System.Drawing.Size(206, 22);
            this.miPrintPreview.Text = "Print Preview";
            this.miPrintPreview.Click += new System.EventHandler(this.File_PrintPreview);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.File_Exit);
            // 
            // moduleToolStripMenuItem
            // 
            this.moduleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScanForModules,
            this.toolStripMenuItem2,
            this.miWriteToModule,
            this.miReadFromModule,
            this.toolStripMenuItem3,
            this.miRebootModule});
            this.moduleToolStripMenuItem.Name = "moduleToolStripMenuItem";
            this.moduleToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.moduleToolStripMenuItem.Text = "&Module";
            // 
            // miScanForModules
            // 
            this.miScanForModules.Name = "miScanForModules";
            this.miScanForModules.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.miScanForModules.Size = new System.Drawing.Size(259, 22);
            this.miScanForModules.Text = "Scan for Modules";
            this.miScanForModules.Click += new System.EventHandler(this.Module_Scan);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 6);
            // 
            // miWriteToModule
            // 
            this.miWriteToModule.Enabled = false;
            this.miWriteToModule.Name = "miWriteToModule";
            this.miWriteToModule.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.miWriteToModule.Size = new System.Drawing.Size(259, 22);
            this.miWriteToModule.Text = "Write Settings to Module";
            this.miWriteToModule.Click += new System.EventHandler(this.Module_Write);
            // 
            // miReadFromModule
            // 
            this.miReadFromModule.Enabled = false;
            this.miReadFromModule.Name = "miReadFromModule";
            this.miReadFromModule.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.miReadFromModule.Size = new System.Drawing.Size(259, 22);
            this.miReadFromModule.Text = "Read Settings from Module";
            this.miReadFromModule.Click += new System.EventHandler(this.Module_Read);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(256, 6);
            // 
            // miRebootModule
            // 
            this.miRebootModule.Enabled = false;
            this.miRebootModule.Name = "miRebootModule";
            this.miRebootModule.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.miRebootModule.Size = new System.Drawing.Size(259, 22);
            this.miRebootModule.Text = "Reboot Module";
            this.miRebootModule.Click += new System.EventHandler(this.Module_Reboot);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAbout,
            this.toolStripMenuItem5,
            this.miDebug});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.Size = new System.Drawing.Size(165, 22);
            this.miAbout.Tag = "";
            this.miAbout.Text = "&About ...";
            this.miAbout.Click += new System.EventHandler(this.Help_About);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(162, 6);
            // 
            // miDebug
            // 
            this.miDebug.Name = "miDebug";
            this.miDebug.Size = new System.Drawing.Size(165, 22);
            this.miDebug.Text = "Debug console ...";
            this.miDebug.Click += new System.EventHandler(this.miDebug_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.tsbSave,
            this.toolStripSeparator4,
            this.tsbPrint,
            this.tsbPrintPreview,
            this.toolStripSeparator1,
            this.tsbSearch,
            this.toolStripLabel1,
            this.tbDestinationPort,
            this.toolStripSeparator2,
            this.tsddModules,
            this.toolStripButton4,
            this.tsbRead,
            this.tsbWrite,
            this.tsbReset,
            this.toolStripSeparator3,
            this.tsbHelp,
            this.tsbExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(677, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = global::BrireRia.Net.Properties.Resources.Open_file;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(23, 22);
            this.tsbOpen.Text = "Load Config file";
            this.tsbOpen.Click += new System.EventHandler(this.File_Open);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::BrireRia.Net.Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "Save Config file";
            this.tsbSave.Click += new System.EventHandler(this.File_Save);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Image = global::BrireRia.Net.Properties.Resources.Print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(23, 22);
            this.tsbPrint.Text = "Print Config file";
            this.tsbPrint.Click += new System.EventHandler(this.File_Print);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintPreview.Image = global::BrireRia.Net.Properties.Resources.Print_preview;
            this.tsbPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new System.Drawing.Size(23, 22);
            this.tsbPrintPreview.Text = "Print Preview";
            this.tsbPrintPreview.Click += new System.EventHandler(this.File_PrintPreview);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSearch
            // 
            this.tsbSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearch.Image = global::BrireRia.Net.Properties.Resources.Binoculars;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(23, 22);
            this.tsbSearch.Text = "Scan for Modules";
            this.tsbSearch.Click += new System.EventHandler(this.Module_Scan);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "Port";
            // 
            // tbDestinationPort
            // 
            this.tbDestinationPort.Name = "tbDestinationPort";
            this.tbDestinationPort.Size = new System.Drawing.Size(40, 25);
            this.tbDestinationPort.Text = "2424";
            this.tbDestinationPort.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDestinationPort.Validated += new System.EventHandler(this.tbDestinationPort_Validated);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddModules
            // 
            this.tsddModules.AutoSize = false;
            this.tsddModules.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddModules.Image = ((System.Drawing.Image)(resources.GetObject("tsddModules.Image")));
            this.tsddModules.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddModules.Name = "tsddModules";
            this.tsddModules.Size = new System.Drawing.Size(300, 22);
            this.tsddModules.Text = "No modules found";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRead
            // 
            this.tsbRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRead.Enabled = false;
            this.tsbRead.Image = global::BrireRia.Net.Properties.Resources.View;
            this.tsbRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRead.Name = "tsbRead";
            this.tsbRead.Size = new System.Drawing.Size(23, 22);
            this.tsbRead.Text = "Read Settings from Module";
            this.tsbRead.Click += new System.EventHandler(this.Module_Read);
            // 
            // tsbWrite
            // 
            this.tsbWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWrite.Enabled = false;
            this.tsbWrite.Image = global::BrireRia.Net.Properties.Resources.Disaster;
            this.tsbWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWrite.Name = "tsbWrite";
            this.tsbWrite.Size = new System.Drawing.Size(23, 22);
            this.tsbWrite.Text = "Write Settings to Module";
            this.tsbWrite.Click += new System.EventHandler(this.Module_Write);
            // 
            // tsbReset
            // 
            this.tsbReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReset.Enabled = false;
            this.tsbReset.Image = global::BrireRia.Net.Properties.Resources.Cycle;
            this.tsbReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReset.Name = "tsbReset";
            this.tsbReset.Size = new System.Drawing.Size(23, 22);
            this.tsbReset.Text = "Reboot Module";
            this.tsbReset.Click += new System.EventHandler(this.Module_Reboot);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbHelp
            // 
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = global::BrireRia.Net.Properties.Resources.Help;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 22);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.Help_About);
            // 
            // tsbExit
            // 
            this.tsbExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = global::BrireRia.Net.Properties.Resources.Exit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 22);
            this.tsbExit.Text = "Exit";
            this.tsbExit.Click += new System.EventHandler(this.File_Exit);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lDeviceIP);
            this.panel1.Controls.Add(this.pbWriteStatus);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 76);
            this.panel1.TabIndex = 2;
            // 
            // lDeviceIP
            // 
            this.lDeviceIP.Location = new System.Drawing.Point(168, 17);
            this.lDeviceIP.Name = "lDeviceIP";
            this.lDeviceIP.Size = new System.Drawing.Size(95, 13);
            this.lDeviceIP.TabIndex = 3;
            this.lDeviceIP.Text = "000.000.000.000";
            // 
            // pbWriteStatus
            // 
            this.pbWriteStatus.Location = new System.Drawing.Point(171, 38);
            this.pbWriteStatus.Maximum = 64;
            this.pbWriteStatus.Name = "pbWriteStatus";
            this.pbWriteStatus.Size = new System.Drawing.Size(494, 20);
            this.pbWriteStatus.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "EEPROM progress";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device IP Address";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(165, 18);
            this.tabControl1.Location = new System.Drawing.Point(0, 125);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(677, 328);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tcTestControls);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(669, 302);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Test Controls";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tcTestControls
            // 
            this.tcTestControls.Controls.Add(this.tabPage5);
            this.tcTestControls.Controls.Add(this.tabPage6);
            this.tcTestControls.Controls.Add(this.tabPage7);
            this.tcTestControls.Controls.Add(this.tabPage8);
            this.tcTestControls.Controls.Add(this.tabPage9);
            this.tcTestControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTestControls.ItemSize = new System.Drawing.Size(130, 18);
            this.tcTestControls.Location = new System.Drawing.Point(3, 3);
            this.tcTestControls.Name = "tcTestControls";
            this.tcTestControls.SelectedIndex = 0;
            this.tcTestControls.Size = new System.Drawing.Size(663, 296);
            this.tcTestControls.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcTestControls.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lbTestValueAutoC);
            this.tabPage5.Controls.Add(this.lbTestValueAutoB);
            this.tabPage5.Controls.Add(this.lbTestValueAutoA);
            this.tabPage5.Controls.Add(this.bReadPorts0);
            this.tabPage5.Controls.Add(this.cbAutoRead);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.tbTestValueDecimalC);
            this.tabPage5.Controls.Add(this.tbTestValueDecimalB);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.tbTestValueDecimalA);
            this.tabPage5.Controls.Add(this.tbTestValueHexC);
            this.tabPage5.Controls.Add(this.tbTestValueHexB);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.tbTestValueHexA);
            this.tabPage5.Controls.Add(this.bTestValueBitC0);
            this.tabPage5.Controls.Add(this.bTestValueBitB0);

            InitializeTestValuePage();
            InitializeTestPages();
            InitializeNetworkPage();
            InitializePowerUpPages();
            InitializeAutoScanPage();
            InitializeAutoScanSettings();
            InitializeAutoScanMaskAndEEPROMPage();
        }
    }
}
