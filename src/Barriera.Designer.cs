namespace WindowsFormsApp2
{
    partial class Barriera
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Barriera));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalLength = new System.Windows.Forms.Label();
            this.cmbRisoluzione = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPrimo = new System.Windows.Forms.Label();
            this.lblFirst = new System.Windows.Forms.Label();
            this.lblUltimo = new System.Windows.Forms.Label();
            this.lblLast = new System.Windows.Forms.Label();
            this.lblLastSecond = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFirstSecond = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblLastThird = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblFirstThird = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblLastFourth = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblFirstFourth = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBoxprimo = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFirstLength = new System.Windows.Forms.Label();
            this.groupBoxsecondo = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSecondLength = new System.Windows.Forms.Label();
            this.groupBoxterzo = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblThirdLength = new System.Windows.Forms.Label();
            this.groupBoxquarto = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblFourthLength = new System.Windows.Forms.Label();
            this.groupBoxtotale = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFirstObjects = new System.Windows.Forms.Label();
            this.lblLastObjects = new System.Windows.Forms.Label();
            this.grpSetup = new System.Windows.Forms.GroupBox();
            this.btnResetAutoreg = new System.Windows.Forms.Button();
            this.btnAutoReg = new System.Windows.Forms.Button();
            this.btnImpostazioni = new System.Windows.Forms.Button();
            this.lblDebug = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lblVersioneFW = new System.Windows.Forms.Label();
            this.lblTimeCompiled = new System.Windows.Forms.Label();
            this.lblDateCompiled = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblnRaggi = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numericAddrEnd = new System.Windows.Forms.NumericUpDown();
            this.numericAddress = new System.Windows.Forms.NumericUpDown();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.numericTimePolling = new System.Windows.Forms.NumericUpDown();
            this.nRaggi1 = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.numericStartingAddress = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.numericWordsNumber = new System.Windows.Forms.NumericUpDown();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.comboModalitaBarriera = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblTxCrc = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblTxHex = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblFunction = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblAddr = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblCRC = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblHEX = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label51 = new System.Windows.Forms.Label();
            this.groupBoxquinto = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblQuintoLunghezza = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblQuintoInizio = new System.Windows.Forms.Label();
            this.lblQuintoFine = new System.Windows.Forms.Label();
            this.groupBoxsesto = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblSestoLunghezza = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblSestoInizio = new System.Windows.Forms.Label();
            this.lblSestoFine = new System.Windows.Forms.Label();
            this.groupBoxsettimo = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.lblSettimoLunghezza = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblSettimoInizio = new System.Windows.Forms.Label();
            this.lblSettimoFine = new System.Windows.Forms.Label();
            this.groupBoxottavo = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.lblOttavoLunghezza = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblOttavoInizio = new System.Windows.Forms.Label();
            this.lblOttavoFine = new System.Windows.Forms.Label();
            this.groupBoxnono = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.lblNonoLunghezza = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblNonoInizio = new System.Windows.Forms.Label();
            this.lblNonoFine = new System.Windows.Forms.Label();
            this.groupBoxdecimo = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.lblDecimoLunghezza = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblDecimoInizio = new System.Windows.Forms.Label();
            this.lblDecimoFine = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.lblFiltroUscitaPNP = new System.Windows.Forms.Label();
            this.numericUpDownDebBuco = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBoxTipoMemorizzazione = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboMasterSlave = new System.Windows.Forms.ComboBox();
            this.numericMBAddress = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.numericStartAddress = new System.Windows.Forms.NumericUpDown();
            this.comboBoxBaudrate = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBoxRetention = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.grpImpostazioni = new System.Windows.Forms.GroupBox();
            this.checkBoxManualConnection = new System.Windows.Forms.CheckBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.checkBoxVisualMode = new System.Windows.Forms.CheckBox();
            this.txtnRaggi = new System.Windows.Forms.TextBox();
            this.imageListImpostazioni = new System.Windows.Forms.ImageList(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkParameters = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxprimo.SuspendLayout();
            this.groupBoxsecondo.SuspendLayout();
            this.groupBoxterzo.SuspendLayout();
            this.groupBoxquarto.SuspendLayout();
            this.groupBoxtotale.SuspendLayout();
            this.grpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAddrEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimePolling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRaggi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWordsNumber)).BeginInit();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxquinto.SuspendLayout();
            this.groupBoxsesto.SuspendLayout();
            this.groupBoxsettimo.SuspendLayout();
            this.groupBoxottavo.SuspendLayout();
            this.groupBoxnono.SuspendLayout();
            this.groupBoxdecimo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDebBuco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMBAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartAddress)).BeginInit();
            this.grpImpostazioni.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 5;
            this.serialPort1.WriteTimeout = 150;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.mySerialPort_DataReceived);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Porta di comunicazione:";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(149, 17);
            this.comboBoxComPort.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(105, 21);
            this.comboBoxComPort.TabIndex = 2;
            this.comboBoxComPort.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxComPort_DrawItem);
            this.comboBoxComPort.DropDown += new System.EventHandler(this.comboBoxComPort_DropDown);
            this.comboBoxComPort.DropDownClosed += new System.EventHandler(this.comboBoxComPort_DropDownClosed);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(285, 17);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(55, 21);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(344, 17);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(54, 21);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(428, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Lunghezza (mm):";
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.Enabled = false;
            this.comboBaudRate.FormattingEnabled = true;
            this.comboBaudRate.Items.AddRange(new object[] {
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBaudRate.Location = new System.Drawing.Point(995, 190);
            this.comboBaudRate.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.Size = new System.Drawing.Size(64, 21);
            this.comboBaudRate.TabIndex = 11;
            this.comboBaudRate.Visible = false;
            this.comboBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBaudRate_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(862, 192);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Velocità di comunicazione:";
            this.label5.Visible = false;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // lblTotalLength
            // 
            this.lblTotalLength.AutoSize = true;
            this.lblTotalLength.Location = new System.Drawing.Point(522, 8);
            this.lblTotalLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalLength.Name = "lblTotalLength";
            this.lblTotalLength.Size = new System.Drawing.Size(34, 13);
            this.lblTotalLength.TabIndex = 14;
            this.lblTotalLength.Text = ".........";
            // 
            // cmbRisoluzione
            // 
            this.cmbRisoluzione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRisoluzione.FormattingEnabled = true;
            this.cmbRisoluzione.Items.AddRange(new object[] {
            "2.5",
            "5",
            "10",
            "12",
            "24",
            "48"});
            this.cmbRisoluzione.Location = new System.Drawing.Point(398, 122);
            this.cmbRisoluzione.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.cmbRisoluzione.Name = "cmbRisoluzione";
            this.cmbRisoluzione.Size = new System.Drawing.Size(105, 21);
            this.cmbRisoluzione.TabIndex = 15;
            this.cmbRisoluzione.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbRisoluzione_DrawItem);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(291, 126);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Interasse raggi (mm):";
            // 
            // lblPrimo
            // 
            this.lblPrimo.AutoSize = true;
            this.lblPrimo.Location = new System.Drawing.Point(38, 8);
            this.lblPrimo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPrimo.Name = "lblPrimo";
            this.lblPrimo.Size = new System.Drawing.Size(101, 13);
            this.lblPrimo.TabIndex = 17;
            this.lblPrimo.Text = "Primo oggetto inizio:";
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(160, 8);
            this.lblFirst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(34, 13);
            this.lblFirst.TabIndex = 18;
            this.lblFirst.Text = ".........";
            // 
            // lblUltimo
            // 
            this.lblUltimo.AutoSize = true;
            this.lblUltimo.Location = new System.Drawing.Point(238, 8);
            this.lblUltimo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUltimo.Name = "lblUltimo";
            this.lblUltimo.Size = new System.Drawing.Size(95, 13);
            this.lblUltimo.TabIndex = 19;
            this.lblUltimo.Text = "Primo oggetto fine:";
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.Location = new System.Drawing.Point(350, 8);
            this.lblLast.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(34, 13);
            this.lblLast.TabIndex = 20;
            this.lblLast.Text = ".........";
            // 
            // lblLastSecond
            // 
            this.lblLastSecond.AutoSize = true;
            this.lblLastSecond.Location = new System.Drawing.Point(350, 8);
            this.lblLastSecond.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLastSecond.Name = "lblLastSecond";
            this.lblLastSecond.Size = new System.Drawing.Size(34, 13);
            this.lblLastSecond.TabIndex = 24;
            this.lblLastSecond.Text = ".........";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 8);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Secondo oggetto fine:";
            // 
            // lblFirstSecond
            // 
            this.lblFirstSecond.AutoSize = true;
            this.lblFirstSecond.Location = new System.Drawing.Point(160, 8);
            this.lblFirstSecond.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirstSecond.Name = "lblFirstSecond";
            this.lblFirstSecond.Size = new System.Drawing.Size(34, 13);
            this.lblFirstSecond.TabIndex = 22;
            this.lblFirstSecond.Text = ".........";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 8);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Secondo oggetto inizio:";
            // 
            // lblLastThird
            // 
            this.lblLastThird.AutoSize = true;
            this.lblLastThird.Location = new System.Drawing.Point(350, 8);
            this.lblLastThird.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLastThird.Name = "lblLastThird";
            this.lblLastThird.Size = new System.Drawing.Size(34, 13);
            this.lblLastThird.TabIndex = 28;
            this.lblLastThird.Text = ".........";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(238, 8);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Terzo oggetto fine:";
            // 
            // lblFirstThird
            // 
            this.lblFirstThird.AutoSize = true;
            this.lblFirstThird.Location = new System.Drawing.Point(160, 8);
            this.lblFirstThird.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirstThird.Name = "lblFirstThird";
            this.lblFirstThird.Size = new System.Drawing.Size(34, 13);
            this.lblFirstThird.TabIndex = 26;
            this.lblFirstThird.Text = ".........";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 8);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Terzo oggetto inizio:";
            // 
            // lblLastFourth
            // 
            this.lblLastFourth.AutoSize = true;
            this.lblLastFourth.Location = new System.Drawing.Point(350, 8);
            this.lblLastFourth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLastFourth.Name = "lblLastFourth";
            this.lblLastFourth.Size = new System.Drawing.Size(34, 13);
            this.lblLastFourth.TabIndex = 32;
            this.lblLastFourth.Text = ".........";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(238, 8);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Quarto oggetto fine:";
            // 
            // lblFirstFourth
            // 
            this.lblFirstFourth.AutoSize = true;
            this.lblFirstFourth.Location = new System.Drawing.Point(160, 8);
            this.lblFirstFourth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirstFourth.Name = "lblFirstFourth";
            this.lblFirstFourth.Size = new System.Drawing.Size(34, 13);
            this.lblFirstFourth.TabIndex = 30;
            this.lblFirstFourth.Text = ".........";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 8);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Quarto oggetto inizio:";
            // 
            // groupBoxprimo
            // 
            this.groupBoxprimo.Controls.Add(this.label2);
            this.groupBoxprimo.Controls.Add(this.lblFirstLength);
            this.groupBoxprimo.Controls.Add(this.lblPrimo);
            this.groupBoxprimo.Controls.Add(this.lblFirst);
            this.groupBoxprimo.Controls.Add(this.lblUltimo);
            this.groupBoxprimo.Controls.Add(this.lblLast);
            this.groupBoxprimo.Location = new System.Drawing.Point(12, 280);
            this.groupBoxprimo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxprimo.Name = "groupBoxprimo";
            this.groupBoxprimo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxprimo.Size = new System.Drawing.Size(835, 27);
            this.groupBoxprimo.TabIndex = 33;
            this.groupBoxprimo.TabStop = false;
            this.groupBoxprimo.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(428, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Lunghezza (mm):";
            // 
            // lblFirstLength
            // 
            this.lblFirstLength.AutoSize = true;
            this.lblFirstLength.Location = new System.Drawing.Point(522, 8);
            this.lblFirstLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirstLength.Name = "lblFirstLength";
            this.lblFirstLength.Size = new System.Drawing.Size(34, 13);
            this.lblFirstLength.TabIndex = 16;
            this.lblFirstLength.Text = ".........";
            // 
            // groupBoxsecondo
            // 
            this.groupBoxsecondo.Controls.Add(this.label10);
            this.groupBoxsecondo.Controls.Add(this.lblSecondLength);
            this.groupBoxsecondo.Controls.Add(this.label7);
            this.groupBoxsecondo.Controls.Add(this.label9);
            this.groupBoxsecondo.Controls.Add(this.lblFirstSecond);
            this.groupBoxsecondo.Controls.Add(this.lblLastSecond);
            this.groupBoxsecondo.Location = new System.Drawing.Point(12, 301);
            this.groupBoxsecondo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxsecondo.Name = "groupBoxsecondo";
            this.groupBoxsecondo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxsecondo.Size = new System.Drawing.Size(835, 27);
            this.groupBoxsecondo.TabIndex = 34;
            this.groupBoxsecondo.TabStop = false;
            this.groupBoxsecondo.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(428, 8);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Lunghezza (mm):";
            // 
            // lblSecondLength
            // 
            this.lblSecondLength.AutoSize = true;
            this.lblSecondLength.Location = new System.Drawing.Point(522, 8);
            this.lblSecondLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSecondLength.Name = "lblSecondLength";
            this.lblSecondLength.Size = new System.Drawing.Size(34, 13);
            this.lblSecondLength.TabIndex = 22;
            this.lblSecondLength.Text = ".........";
            // 
            // groupBoxterzo
            // 
            this.groupBoxterzo.Controls.Add(this.label14);
            this.groupBoxterzo.Controls.Add(this.lblThirdLength);
            this.groupBoxterzo.Controls.Add(this.label11);
            this.groupBoxterzo.Controls.Add(this.label13);
            this.groupBoxterzo.Controls.Add(this.lblFirstThird);
            this.groupBoxterzo.Controls.Add(this.lblLastThird);
            this.groupBoxterzo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxterzo.Location = new System.Drawing.Point(12, 322);
            this.groupBoxterzo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxterzo.Name = "groupBoxterzo";
            this.groupBoxterzo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxterzo.Size = new System.Drawing.Size(835, 27);
            this.groupBoxterzo.TabIndex = 35;
            this.groupBoxterzo.TabStop = false;
            this.groupBoxterzo.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(428, 8);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Lunghezza (mm):";
            // 
            // lblThirdLength
            // 
            this.lblThirdLength.AutoSize = true;
            this.lblThirdLength.Location = new System.Drawing.Point(522, 8);
            this.lblThirdLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblThirdLength.Name = "lblThirdLength";
            this.lblThirdLength.Size = new System.Drawing.Size(34, 13);
            this.lblThirdLength.TabIndex = 26;
            this.lblThirdLength.Text = ".........";
            // 
            // groupBoxquarto
            // 
            this.groupBoxquarto.Controls.Add(this.label18);
            this.groupBoxquarto.Controls.Add(this.lblFourthLength);
            this.groupBoxquarto.Controls.Add(this.label15);
            this.groupBoxquarto.Controls.Add(this.label17);
            this.groupBoxquarto.Controls.Add(this.lblFirstFourth);
            this.groupBoxquarto.Controls.Add(this.lblLastFourth);
            this.groupBoxquarto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxquarto.Location = new System.Drawing.Point(12, 343);
            this.groupBoxquarto.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxquarto.Name = "groupBoxquarto";
            this.groupBoxquarto.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxquarto.Size = new System.Drawing.Size(835, 27);
            this.groupBoxquarto.TabIndex = 36;
            this.groupBoxquarto.TabStop = false;
            this.groupBoxquarto.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(428, 8);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "Lunghezza (mm):";
            // 
            // lblFourthLength
            // 
            this.lblFourthLength.AutoSize = true;
            this.lblFourthLength.Location = new System.Drawing.Point(522, 8);
            this.lblFourthLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFourthLength.Name = "lblFourthLength";
            this.lblFourthLength.Size = new System.Drawing.Size(34, 13);
            this.lblFourthLength.TabIndex = 30;
            this.lblFourthLength.Text = ".........";
            // 
            // groupBoxtotale
            // 
            this.groupBoxtotale.Controls.Add(this.label20);
            this.groupBoxtotale.Controls.Add(this.label3);
            this.groupBoxtotale.Controls.Add(this.label21);
            this.groupBoxtotale.Controls.Add(this.lblFirstObjects);
            this.groupBoxtotale.Controls.Add(this.lblTotalLength);
            this.groupBoxtotale.Controls.Add(this.lblLastObjects);
            this.groupBoxtotale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxtotale.Location = new System.Drawing.Point(12, 490);
            this.groupBoxtotale.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxtotale.Name = "groupBoxtotale";
            this.groupBoxtotale.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxtotale.Size = new System.Drawing.Size(835, 27);
            this.groupBoxtotale.TabIndex = 37;
            this.groupBoxtotale.TabStop = false;
            this.groupBoxtotale.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(238, 10);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 35;
            this.label20.Text = "Totale fine:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(38, 10);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 33;
            this.label21.Text = "Totale inizio:";
            // 
            // lblFirstObjects
            // 
            this.lblFirstObjects.AutoSize = true;
            this.lblFirstObjects.Location = new System.Drawing.Point(160, 8);
            this.lblFirstObjects.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirstObjects.Name = "lblFirstObjects";
            this.lblFirstObjects.Size = new System.Drawing.Size(34, 13);
            this.lblFirstObjects.TabIndex = 34;
            this.lblFirstObjects.Text = ".........";
            // 
            // lblLastObjects
            // 
            this.lblLastObjects.AutoSize = true;
            this.lblLastObjects.Location = new System.Drawing.Point(350, 8);
            this.lblLastObjects.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLastObjects.Name = "lblLastObjects";
            this.lblLastObjects.Size = new System.Drawing.Size(34, 13);
            this.lblLastObjects.TabIndex = 36;
            this.lblLastObjects.Text = ".........";
            // 
            // grpSetup
            // 
            this.grpSetup.Controls.Add(this.btnResetAutoreg);
            this.grpSetup.Controls.Add(this.comboBoxComPort);
            this.grpSetup.Controls.Add(this.label1);
            this.grpSetup.Controls.Add(this.btnOpen);
            this.grpSetup.Controls.Add(this.btnClose);
            this.grpSetup.Controls.Add(this.btnAutoReg);
            this.grpSetup.Location = new System.Drawing.Point(12, 23);
            this.grpSetup.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grpSetup.Name = "grpSetup";
            this.grpSetup.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grpSetup.Size = new System.Drawing.Size(835, 48);
            this.grpSetup.TabIndex = 38;
            this.grpSetup.TabStop = false;
            // 
            // btnResetAutoreg
            // 
            this.btnResetAutoreg.Enabled = false;
            this.btnResetAutoreg.Location = new System.Drawing.Point(705, 15);
            this.btnResetAutoreg.Name = "btnResetAutoreg";
            this.btnResetAutoreg.Size = new System.Drawing.Size(90, 22);
            this.btnResetAutoreg.TabIndex = 49;
            this.btnResetAutoreg.Text = "Reg Manuale";
            this.btnResetAutoreg.UseVisualStyleBackColor = true;
            this.btnResetAutoreg.Click += new System.EventHandler(this.btnResetAutoreg_Click);
            // 
            // btnAutoReg
            // 
            this.btnAutoReg.Enabled = false;
            this.btnAutoReg.Location = new System.Drawing.Point(609, 16);
            this.btnAutoReg.Name = "btnAutoReg";
            this.btnAutoReg.Size = new System.Drawing.Size(90, 21);
            this.btnAutoReg.TabIndex = 43;
            this.btnAutoReg.Text = "AutoCal";
            this.btnAutoReg.UseVisualStyleBackColor = true;
            this.btnAutoReg.Click += new System.EventHandler(this.btnAutoReg_Click);
            // 
            // btnImpostazioni
            // 
            this.btnImpostazioni.BackColor = System.Drawing.SystemColors.Control;
            this.btnImpostazioni.Enabled = false;
            this.btnImpostazioni.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnImpostazioni.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnImpostazioni.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnImpostazioni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnImpostazioni.Location = new System.Drawing.Point(705, 154);
            this.btnImpostazioni.Margin = new System.Windows.Forms.Padding(0);
            this.btnImpostazioni.Name = "btnImpostazioni";
            this.btnImpostazioni.Size = new System.Drawing.Size(90, 22);
            this.btnImpostazioni.TabIndex = 49;
            this.btnImpostazioni.Tag = "0";
            this.btnImpostazioni.Text = "Salva";
            this.btnImpostazioni.UseVisualStyleBackColor = true;
            this.btnImpostazioni.Click += new System.EventHandler(this.btnImpostazioni_Click);
            // 
            // lblDebug
            // 
            this.lblDebug.AutoSize = true;
            this.lblDebug.Location = new System.Drawing.Point(915, 287);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(37, 13);
            this.lblDebug.TabIndex = 64;
            this.lblDebug.Text = "debug";
            this.lblDebug.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(866, 219);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 22);
            this.btnSave.TabIndex = 63;
            this.btnSave.Text = "Salva";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(997, 252);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(28, 13);
            this.label53.TabIndex = 48;
            this.label53.Text = "ore: ";
            this.label53.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(863, 252);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 13);
            this.label52.TabIndex = 47;
            this.label52.Text = "compilato il: ";
            this.label52.Visible = false;
            // 
            // lblVersioneFW
            // 
            this.lblVersioneFW.AutoSize = true;
            this.lblVersioneFW.Location = new System.Drawing.Point(588, 101);
            this.lblVersioneFW.Name = "lblVersioneFW";
            this.lblVersioneFW.Size = new System.Drawing.Size(99, 13);
            this.lblVersioneFW.TabIndex = 46;
            this.lblVersioneFW.Text = "Versione Firmware: ";
            this.lblVersioneFW.Visible = false;
            // 
            // lblTimeCompiled
            // 
            this.lblTimeCompiled.AutoSize = true;
            this.lblTimeCompiled.Location = new System.Drawing.Point(1022, 252);
            this.lblTimeCompiled.Name = "lblTimeCompiled";
            this.lblTimeCompiled.Size = new System.Drawing.Size(16, 13);
            this.lblTimeCompiled.TabIndex = 45;
            this.lblTimeCompiled.Text = "...";
            this.lblTimeCompiled.Visible = false;
            // 
            // lblDateCompiled
            // 
            this.lblDateCompiled.AutoSize = true;
            this.lblDateCompiled.Location = new System.Drawing.Point(925, 252);
            this.lblDateCompiled.Name = "lblDateCompiled";
            this.lblDateCompiled.Size = new System.Drawing.Size(16, 13);
            this.lblDateCompiled.TabIndex = 45;
            this.lblDateCompiled.Text = "...";
            this.lblDateCompiled.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(1173, 219);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(16, 13);
            this.lblVersion.TabIndex = 45;
            this.lblVersion.Text = "...";
            this.lblVersion.Visible = false;
            // 
            // lblnRaggi
            // 
            this.lblnRaggi.AutoSize = true;
            this.lblnRaggi.Location = new System.Drawing.Point(1173, 190);
            this.lblnRaggi.Name = "lblnRaggi";
            this.lblnRaggi.Size = new System.Drawing.Size(19, 13);
            this.lblnRaggi.TabIndex = 44;
            this.lblnRaggi.Text = "....";
            this.lblnRaggi.Visible = false;
            this.lblnRaggi.Click += new System.EventHandler(this.lblnRaggi_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(863, 115);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(82, 13);
            this.label31.TabIndex = 42;
            this.label31.Text = "Modo invio dati:";
            this.label31.Visible = false;
            // 
            // label16
            // 
            this.label16.Enabled = false;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(863, 408);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 13);
            this.label16.TabIndex = 41;
            this.label16.Text = "to";
            this.label16.Visible = false;
            // 
            // numericAddrEnd
            // 
            this.numericAddrEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericAddrEnd.Enabled = false;
            this.numericAddrEnd.Location = new System.Drawing.Point(883, 406);
            this.numericAddrEnd.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.numericAddrEnd.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericAddrEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAddrEnd.Name = "numericAddrEnd";
            this.numericAddrEnd.Size = new System.Drawing.Size(44, 20);
            this.numericAddrEnd.TabIndex = 40;
            this.numericAddrEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericAddrEnd.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericAddrEnd.Visible = false;
            // 
            // numericAddress
            // 
            this.numericAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericAddress.Location = new System.Drawing.Point(979, 167);
            this.numericAddress.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.numericAddress.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.numericAddress.Name = "numericAddress";
            this.numericAddress.Size = new System.Drawing.Size(64, 20);
            this.numericAddress.TabIndex = 39;
            this.numericAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAddress.Visible = false;
            // 
            // cmbVersion
            // 
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.Items.AddRange(new object[] {
            "485 MB",
            "FL1",
            "FL4",
            "FL10"});
            this.cmbVersion.Location = new System.Drawing.Point(948, 112);
            this.cmbVersion.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(65, 21);
            this.cmbVersion.TabIndex = 38;
            this.cmbVersion.Visible = false;
            this.cmbVersion.SelectedIndexChanged += new System.EventHandler(this.cmbVersion_SelectedIndexChanged);
            // 
            // numericTimePolling
            // 
            this.numericTimePolling.Location = new System.Drawing.Point(149, 122);
            this.numericTimePolling.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.numericTimePolling.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericTimePolling.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericTimePolling.Name = "numericTimePolling";
            this.numericTimePolling.Size = new System.Drawing.Size(105, 20);
            this.numericTimePolling.TabIndex = 35;
            this.numericTimePolling.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericTimePolling.ValueChanged += new System.EventHandler(this.numericTimePolling_ValueChanged);
            // 
            // nRaggi1
            // 
            this.nRaggi1.Enabled = false;
            this.nRaggi1.InterceptArrowKeys = false;
            this.nRaggi1.Location = new System.Drawing.Point(931, 406);
            this.nRaggi1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.nRaggi1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nRaggi1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nRaggi1.Name = "nRaggi1";
            this.nRaggi1.Size = new System.Drawing.Size(46, 20);
            this.nRaggi1.TabIndex = 34;
            this.nRaggi1.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nRaggi1.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(874, 143);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(103, 13);
            this.label30.TabIndex = 33;
            this.label30.Text = "Indirizzo di partenza:";
            this.label30.Visible = false;
            // 
            // numericStartingAddress
            // 
            this.numericStartingAddress.Location = new System.Drawing.Point(978, 141);
            this.numericStartingAddress.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.numericStartingAddress.Maximum = new decimal(new int[] {
            12287,
            0,
            0,
            0});
            this.numericStartingAddress.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericStartingAddress.Name = "numericStartingAddress";
            this.numericStartingAddress.Size = new System.Drawing.Size(64, 20);
            this.numericStartingAddress.TabIndex = 32;
            this.numericStartingAddress.Value = new decimal(new int[] {
            8192,
            0,
            0,
            0});
            this.numericStartingAddress.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(310, 53);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(85, 13);
            this.label28.TabIndex = 31;
            this.label28.Text = "Numero variabili:";
            // 
            // numericWordsNumber
            // 
            this.numericWordsNumber.Location = new System.Drawing.Point(398, 49);
            this.numericWordsNumber.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.numericWordsNumber.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.numericWordsNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericWordsNumber.Name = "numericWordsNumber";
            this.numericWordsNumber.Size = new System.Drawing.Size(105, 20);
            this.numericWordsNumber.TabIndex = 30;
            this.numericWordsNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericWordsNumber.ValueChanged += new System.EventHandler(this.numericWordsNumber_ValueChanged);
            // 
            // cmbFunction
            // 
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Items.AddRange(new object[] {
            "16"});
            this.cmbFunction.Location = new System.Drawing.Point(149, 146);
            this.cmbFunction.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(105, 21);
            this.cmbFunction.TabIndex = 29;
            this.cmbFunction.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbFunction_DrawItem);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(874, 168);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 13);
            this.label26.TabIndex = 27;
            this.label26.Text = "Indirizzo Slave:";
            this.label26.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(57, 151);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "Codice Funzione:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(351, 27);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "nRaggi:";
            // 
            // comboModalitaBarriera
            // 
            this.comboModalitaBarriera.FormattingEnabled = true;
            this.comboModalitaBarriera.Items.AddRange(new object[] {
            "Slave",
            "Master"});
            this.comboModalitaBarriera.Location = new System.Drawing.Point(988, 80);
            this.comboModalitaBarriera.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboModalitaBarriera.Name = "comboModalitaBarriera";
            this.comboModalitaBarriera.Size = new System.Drawing.Size(65, 21);
            this.comboModalitaBarriera.TabIndex = 19;
            this.comboModalitaBarriera.Visible = false;
            this.comboModalitaBarriera.SelectedIndexChanged += new System.EventHandler(this.comboModalitaBarriera_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(874, 83);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Impostazione Barriera:";
            this.label12.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 125);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Tempo interrogazione (ms):";
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.label27);
            this.groupBoxInfo.Controls.Add(this.lblTxCrc);
            this.groupBoxInfo.Controls.Add(this.label29);
            this.groupBoxInfo.Controls.Add(this.lblTxHex);
            this.groupBoxInfo.Controls.Add(this.label25);
            this.groupBoxInfo.Controls.Add(this.lblFunction);
            this.groupBoxInfo.Controls.Add(this.label23);
            this.groupBoxInfo.Controls.Add(this.lblAddr);
            this.groupBoxInfo.Controls.Add(this.label22);
            this.groupBoxInfo.Controls.Add(this.lblCRC);
            this.groupBoxInfo.Controls.Add(this.label4);
            this.groupBoxInfo.Controls.Add(this.lblHEX);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 648);
            this.groupBoxInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxInfo.Size = new System.Drawing.Size(835, 58);
            this.groupBoxInfo.TabIndex = 38;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Stringa HEX";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 34);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(24, 13);
            this.label27.TabIndex = 48;
            this.label27.Text = "TX:";
            // 
            // lblTxCrc
            // 
            this.lblTxCrc.AutoSize = true;
            this.lblTxCrc.Location = new System.Drawing.Point(782, 34);
            this.lblTxCrc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTxCrc.Name = "lblTxCrc";
            this.lblTxCrc.Size = new System.Drawing.Size(13, 13);
            this.lblTxCrc.TabIndex = 47;
            this.lblTxCrc.Text = "..";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(754, 34);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 13);
            this.label29.TabIndex = 46;
            this.label29.Text = "CRC:";
            // 
            // lblTxHex
            // 
            this.lblTxHex.AutoSize = true;
            this.lblTxHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxHex.Location = new System.Drawing.Point(26, 34);
            this.lblTxHex.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTxHex.Name = "lblTxHex";
            this.lblTxHex.Size = new System.Drawing.Size(13, 13);
            this.lblTxHex.TabIndex = 45;
            this.lblTxHex.Text = "..";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(114, 60);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(51, 13);
            this.label25.TabIndex = 44;
            this.label25.Text = "Function:";
            this.label25.Visible = false;
            // 
            // lblFunction
            // 
            this.lblFunction.AutoSize = true;
            this.lblFunction.Location = new System.Drawing.Point(166, 60);
            this.lblFunction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Size = new System.Drawing.Size(13, 13);
            this.lblFunction.TabIndex = 43;
            this.lblFunction.Text = "..";
            this.lblFunction.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 60);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Address:";
            this.label23.Visible = false;
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Location = new System.Drawing.Point(54, 60);
            this.lblAddr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(13, 13);
            this.lblAddr.TabIndex = 41;
            this.lblAddr.Text = "..";
            this.lblAddr.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 16);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "RX:";
            // 
            // lblCRC
            // 
            this.lblCRC.AutoSize = true;
            this.lblCRC.Location = new System.Drawing.Point(782, 16);
            this.lblCRC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCRC.Name = "lblCRC";
            this.lblCRC.Size = new System.Drawing.Size(13, 13);
            this.lblCRC.TabIndex = 39;
            this.lblCRC.Text = "..";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(754, 16);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "CRC:";
            // 
            // lblHEX
            // 
            this.lblHEX.AutoSize = true;
            this.lblHEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHEX.Location = new System.Drawing.Point(27, 16);
            this.lblHEX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHEX.Name = "lblHEX";
            this.lblHEX.Size = new System.Drawing.Size(13, 13);
            this.lblHEX.TabIndex = 37;
            this.lblHEX.Text = "..";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "off.off.off.off.jpg");
            this.imageList1.Images.SetKeyName(1, "off.off.off.on.jpg");
            this.imageList1.Images.SetKeyName(2, "off.off.on.off.jpg");
            this.imageList1.Images.SetKeyName(3, "off.off.on.on.jpg");
            this.imageList1.Images.SetKeyName(4, "off.on.off.off.jpg");
            this.imageList1.Images.SetKeyName(5, "off.on.off.on.jpg");
            this.imageList1.Images.SetKeyName(6, "off.on.on.off.jpg");
            this.imageList1.Images.SetKeyName(7, "off.on.on.on.jpg");
            this.imageList1.Images.SetKeyName(8, "off.off.off.off.png");
            this.imageList1.Images.SetKeyName(9, "off.off.off.on.png");
            this.imageList1.Images.SetKeyName(10, "off.off.on.off.png");
            this.imageList1.Images.SetKeyName(11, "off.off.on.on.png");
            this.imageList1.Images.SetKeyName(12, "off.on.off.off.png");
            this.imageList1.Images.SetKeyName(13, "off.on.off.on.png");
            this.imageList1.Images.SetKeyName(14, "off.on.on.off.png");
            this.imageList1.Images.SetKeyName(15, "off.on.on.on.png");
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(168, 168);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(312, 40);
            this.label51.TabIndex = 0;
            this.label51.Text = "label51";
            // 
            // groupBoxquinto
            // 
            this.groupBoxquinto.Controls.Add(this.label32);
            this.groupBoxquinto.Controls.Add(this.lblQuintoLunghezza);
            this.groupBoxquinto.Controls.Add(this.label34);
            this.groupBoxquinto.Controls.Add(this.label35);
            this.groupBoxquinto.Controls.Add(this.lblQuintoInizio);
            this.groupBoxquinto.Controls.Add(this.lblQuintoFine);
            this.groupBoxquinto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxquinto.Location = new System.Drawing.Point(12, 364);
            this.groupBoxquinto.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxquinto.Name = "groupBoxquinto";
            this.groupBoxquinto.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxquinto.Size = new System.Drawing.Size(835, 27);
            this.groupBoxquinto.TabIndex = 37;
            this.groupBoxquinto.TabStop = false;
            this.groupBoxquinto.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(428, 8);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(87, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Lunghezza (mm):";
            // 
            // lblQuintoLunghezza
            // 
            this.lblQuintoLunghezza.AutoSize = true;
            this.lblQuintoLunghezza.Location = new System.Drawing.Point(522, 8);
            this.lblQuintoLunghezza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblQuintoLunghezza.Name = "lblQuintoLunghezza";
            this.lblQuintoLunghezza.Size = new System.Drawing.Size(34, 13);
            this.lblQuintoLunghezza.TabIndex = 30;
            this.lblQuintoLunghezza.Text = ".........";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(238, 8);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 13);
            this.label34.TabIndex = 31;
            this.label34.Text = "Quinto oggetto fine:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(38, 8);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 13);
            this.label35.TabIndex = 29;
            this.label35.Text = "Quinto oggetto inizio:";
            // 
            // lblQuintoInizio
            // 
            this.lblQuintoInizio.AutoSize = true;
            this.lblQuintoInizio.Location = new System.Drawing.Point(160, 8);
            this.lblQuintoInizio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblQuintoInizio.Name = "lblQuintoInizio";
            this.lblQuintoInizio.Size = new System.Drawing.Size(34, 13);
            this.lblQuintoInizio.TabIndex = 30;
            this.lblQuintoInizio.Text = ".........";
            // 
            // lblQuintoFine
            // 
            this.lblQuintoFine.AutoSize = true;
            this.lblQuintoFine.Location = new System.Drawing.Point(350, 8);
            this.lblQuintoFine.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblQuintoFine.Name = "lblQuintoFine";
            this.lblQuintoFine.Size = new System.Drawing.Size(34, 13);
            this.lblQuintoFine.TabIndex = 32;
            this.lblQuintoFine.Text = ".........";
            // 
            // groupBoxsesto
            // 
            this.groupBoxsesto.Controls.Add(this.label33);
            this.groupBoxsesto.Controls.Add(this.lblSestoLunghezza);
            this.groupBoxsesto.Controls.Add(this.label37);
            this.groupBoxsesto.Controls.Add(this.label38);
            this.groupBoxsesto.Controls.Add(this.lblSestoInizio);
            this.groupBoxsesto.Controls.Add(this.lblSestoFine);
            this.groupBoxsesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxsesto.Location = new System.Drawing.Point(12, 385);
            this.groupBoxsesto.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxsesto.Name = "groupBoxsesto";
            this.groupBoxsesto.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxsesto.Size = new System.Drawing.Size(835, 27);
            this.groupBoxsesto.TabIndex = 38;
            this.groupBoxsesto.TabStop = false;
            this.groupBoxsesto.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(428, 8);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(87, 13);
            this.label33.TabIndex = 29;
            this.label33.Text = "Lunghezza (mm):";
            // 
            // lblSestoLunghezza
            // 
            this.lblSestoLunghezza.AutoSize = true;
            this.lblSestoLunghezza.Location = new System.Drawing.Point(522, 8);
            this.lblSestoLunghezza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSestoLunghezza.Name = "lblSestoLunghezza";
            this.lblSestoLunghezza.Size = new System.Drawing.Size(34, 13);
            this.lblSestoLunghezza.TabIndex = 30;
            this.lblSestoLunghezza.Text = ".........";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(238, 8);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(96, 13);
            this.label37.TabIndex = 31;
            this.label37.Text = "Sesto oggetto fine:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(38, 8);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(102, 13);
            this.label38.TabIndex = 29;
            this.label38.Text = "Sesto oggetto inizio:";
            // 
            // lblSestoInizio
            // 
            this.lblSestoInizio.AutoSize = true;
            this.lblSestoInizio.Location = new System.Drawing.Point(160, 8);
            this.lblSestoInizio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSestoInizio.Name = "lblSestoInizio";
            this.lblSestoInizio.Size = new System.Drawing.Size(34, 13);
            this.lblSestoInizio.TabIndex = 30;
            this.lblSestoInizio.Text = ".........";
            // 
            // lblSestoFine
            // 
            this.lblSestoFine.AutoSize = true;
            this.lblSestoFine.Location = new System.Drawing.Point(350, 8);
            this.lblSestoFine.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSestoFine.Name = "lblSestoFine";
            this.lblSestoFine.Size = new System.Drawing.Size(34, 13);
            this.lblSestoFine.TabIndex = 32;
            this.lblSestoFine.Text = ".........";
            // 
            // groupBoxsettimo
            // 
            this.groupBoxsettimo.Controls.Add(this.label41);
            this.groupBoxsettimo.Controls.Add(this.lblSettimoLunghezza);
            this.groupBoxsettimo.Controls.Add(this.label43);
            this.groupBoxsettimo.Controls.Add(this.label44);
            this.groupBoxsettimo.Controls.Add(this.lblSettimoInizio);
            this.groupBoxsettimo.Controls.Add(this.lblSettimoFine);
            this.groupBoxsettimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxsettimo.Location = new System.Drawing.Point(12, 406);
            this.groupBoxsettimo.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxsettimo.Name = "groupBoxsettimo";
            this.groupBoxsettimo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxsettimo.Size = new System.Drawing.Size(835, 27);
            this.groupBoxsettimo.TabIndex = 39;
            this.groupBoxsettimo.TabStop = false;
            this.groupBoxsettimo.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(428, 8);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(87, 13);
            this.label41.TabIndex = 29;
            this.label41.Text = "Lunghezza (mm):";
            // 
            // lblSettimoLunghezza
            // 
            this.lblSettimoLunghezza.AutoSize = true;
            this.lblSettimoLunghezza.Location = new System.Drawing.Point(522, 8);
            this.lblSettimoLunghezza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSettimoLunghezza.Name = "lblSettimoLunghezza";
            this.lblSettimoLunghezza.Size = new System.Drawing.Size(34, 13);
            this.lblSettimoLunghezza.TabIndex = 30;
            this.lblSettimoLunghezza.Text = ".........";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(238, 8);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(104, 13);
            this.label43.TabIndex = 31;
            this.label43.Text = "Settimo oggetto fine:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(38, 8);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 13);
            this.label44.TabIndex = 29;
            this.label44.Text = "Settimo oggetto inizio:";
            // 
            // lblSettimoInizio
            // 
            this.lblSettimoInizio.AutoSize = true;
            this.lblSettimoInizio.Location = new System.Drawing.Point(160, 8);
            this.lblSettimoInizio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSettimoInizio.Name = "lblSettimoInizio";
            this.lblSettimoInizio.Size = new System.Drawing.Size(34, 13);
            this.lblSettimoInizio.TabIndex = 30;
            this.lblSettimoInizio.Text = ".........";
            // 
            // lblSettimoFine
            // 
            this.lblSettimoFine.AutoSize = true;
            this.lblSettimoFine.Location = new System.Drawing.Point(350, 8);
            this.lblSettimoFine.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSettimoFine.Name = "lblSettimoFine";
            this.lblSettimoFine.Size = new System.Drawing.Size(34, 13);
            this.lblSettimoFine.TabIndex = 32;
            this.lblSettimoFine.Text = ".........";
            // 
            // groupBoxottavo
            // 
            this.groupBoxottavo.Controls.Add(this.label36);
            this.groupBoxottavo.Controls.Add(this.lblOttavoLunghezza);
            this.groupBoxottavo.Controls.Add(this.label40);
            this.groupBoxottavo.Controls.Add(this.label42);
            this.groupBoxottavo.Controls.Add(this.lblOttavoInizio);
            this.groupBoxottavo.Controls.Add(this.lblOttavoFine);
            this.groupBoxottavo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxottavo.Location = new System.Drawing.Point(12, 427);
            this.groupBoxottavo.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxottavo.Name = "groupBoxottavo";
            this.groupBoxottavo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxottavo.Size = new System.Drawing.Size(835, 27);
            this.groupBoxottavo.TabIndex = 40;
            this.groupBoxottavo.TabStop = false;
            this.groupBoxottavo.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(428, 8);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 13);
            this.label36.TabIndex = 29;
            this.label36.Text = "Lunghezza (mm):";
            // 
            // lblOttavoLunghezza
            // 
            this.lblOttavoLunghezza.AutoSize = true;
            this.lblOttavoLunghezza.Location = new System.Drawing.Point(522, 8);
            this.lblOttavoLunghezza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOttavoLunghezza.Name = "lblOttavoLunghezza";
            this.lblOttavoLunghezza.Size = new System.Drawing.Size(34, 13);
            this.lblOttavoLunghezza.TabIndex = 30;
            this.lblOttavoLunghezza.Text = ".........";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(238, 8);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 13);
            this.label40.TabIndex = 31;
            this.label40.Text = "Ottavo oggetto fine:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(38, 8);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(107, 13);
            this.label42.TabIndex = 29;
            this.label42.Text = "Ottavo oggetto inizio:";
            // 
            // lblOttavoInizio
            // 
            this.lblOttavoInizio.AutoSize = true;
            this.lblOttavoInizio.Location = new System.Drawing.Point(160, 8);
            this.lblOttavoInizio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOttavoInizio.Name = "lblOttavoInizio";
            this.lblOttavoInizio.Size = new System.Drawing.Size(34, 13);
            this.lblOttavoInizio.TabIndex = 30;
            this.lblOttavoInizio.Text = ".........";
            // 
            // lblOttavoFine
            // 
            this.lblOttavoFine.AutoSize = true;
            this.lblOttavoFine.Location = new System.Drawing.Point(350, 8);
            this.lblOttavoFine.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOttavoFine.Name = "lblOttavoFine";
            this.lblOttavoFine.Size = new System.Drawing.Size(34, 13);
            this.lblOttavoFine.TabIndex = 32;
            this.lblOttavoFine.Text = ".........";
            // 
            // groupBoxnono
            // 
            this.groupBoxnono.Controls.Add(this.label39);
            this.groupBoxnono.Controls.Add(this.lblNonoLunghezza);
            this.groupBoxnono.Controls.Add(this.label46);
            this.groupBoxnono.Controls.Add(this.label47);
            this.groupBoxnono.Controls.Add(this.lblNonoInizio);
            this.groupBoxnono.Controls.Add(this.lblNonoFine);
            this.groupBoxnono.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxnono.Location = new System.Drawing.Point(12, 448);
            this.groupBoxnono.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxnono.Name = "groupBoxnono";
            this.groupBoxnono.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxnono.Size = new System.Drawing.Size(835, 27);
            this.groupBoxnono.TabIndex = 41;
            this.groupBoxnono.TabStop = false;
            this.groupBoxnono.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(428, 8);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(87, 13);
            this.label39.TabIndex = 29;
            this.label39.Text = "Lunghezza (mm):";
            // 
            // lblNonoLunghezza
            // 
            this.lblNonoLunghezza.AutoSize = true;
            this.lblNonoLunghezza.Location = new System.Drawing.Point(522, 8);
            this.lblNonoLunghezza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNonoLunghezza.Name = "lblNonoLunghezza";
            this.lblNonoLunghezza.Size = new System.Drawing.Size(34, 13);
            this.lblNonoLunghezza.TabIndex = 30;
            this.lblNonoLunghezza.Text = ".........";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(238, 8);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(95, 13);
            this.label46.TabIndex = 31;
            this.label46.Text = "Nono oggetto fine:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(38, 8);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(101, 13);
            this.label47.TabIndex = 29;
            this.label47.Text = "Nono oggetto inizio:";
            // 
            // lblNonoInizio
            // 
            this.lblNonoInizio.AutoSize = true;
            this.lblNonoInizio.Location = new System.Drawing.Point(160, 8);
            this.lblNonoInizio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNonoInizio.Name = "lblNonoInizio";
            this.lblNonoInizio.Size = new System.Drawing.Size(34, 13);
            this.lblNonoInizio.TabIndex = 30;
            this.lblNonoInizio.Text = ".........";
            // 
            // lblNonoFine
            // 
            this.lblNonoFine.AutoSize = true;
            this.lblNonoFine.Location = new System.Drawing.Point(350, 8);
            this.lblNonoFine.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNonoFine.Name = "lblNonoFine";
            this.lblNonoFine.Size = new System.Drawing.Size(34, 13);
            this.lblNonoFine.TabIndex = 32;
            this.lblNonoFine.Text = ".........";
            // 
            // groupBoxdecimo
            // 
            this.groupBoxdecimo.Controls.Add(this.label45);
            this.groupBoxdecimo.Controls.Add(this.lblDecimoLunghezza);
            this.groupBoxdecimo.Controls.Add(this.label49);
            this.groupBoxdecimo.Controls.Add(this.label50);
            this.groupBoxdecimo.Controls.Add(this.lblDecimoInizio);
            this.groupBoxdecimo.Controls.Add(this.lblDecimoFine);
            this.groupBoxdecimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxdecimo.Location = new System.Drawing.Point(12, 469);
            this.groupBoxdecimo.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxdecimo.Name = "groupBoxdecimo";
            this.groupBoxdecimo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBoxdecimo.Size = new System.Drawing.Size(835, 27);
            this.groupBoxdecimo.TabIndex = 42;
            this.groupBoxdecimo.TabStop = false;
            this.groupBoxdecimo.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(428, 8);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(87, 13);
            this.label45.TabIndex = 29;
            this.label45.Text = "Lunghezza (mm):";
            // 
            // lblDecimoLunghezza
            // 
            this.lblDecimoLunghezza.AutoSize = true;
            this.lblDecimoLunghezza.Location = new System.Drawing.Point(522, 8);
            this.lblDecimoLunghezza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDecimoLunghezza.Name = "lblDecimoLunghezza";
            this.lblDecimoLunghezza.Size = new System.Drawing.Size(34, 13);
            this.lblDecimoLunghezza.TabIndex = 30;
            this.lblDecimoLunghezza.Text = ".........";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(238, 8);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(105, 13);
            this.label49.TabIndex = 31;
            this.label49.Text = "Decimo oggetto fine:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(38, 8);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(111, 13);
            this.label50.TabIndex = 29;
            this.label50.Text = "Decimo oggetto inizio:";
            // 
            // lblDecimoInizio
            // 
            this.lblDecimoInizio.AutoSize = true;
            this.lblDecimoInizio.Location = new System.Drawing.Point(160, 8);
            this.lblDecimoInizio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDecimoInizio.Name = "lblDecimoInizio";
            this.lblDecimoInizio.Size = new System.Drawing.Size(34, 13);
            this.lblDecimoInizio.TabIndex = 30;
            this.lblDecimoInizio.Text = ".........";
            // 
            // lblDecimoFine
            // 
            this.lblDecimoFine.AutoSize = true;
            this.lblDecimoFine.Location = new System.Drawing.Point(350, 8);
            this.lblDecimoFine.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDecimoFine.Name = "lblDecimoFine";
            this.lblDecimoFine.Size = new System.Drawing.Size(34, 13);
            this.lblDecimoFine.TabIndex = 32;
            this.lblDecimoFine.Text = ".........";
            // 
            // timer2
            // 
            this.timer2.Interval = 50;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // lblFiltroUscitaPNP
            // 
            this.lblFiltroUscitaPNP.AutoSize = true;
            this.lblFiltroUscitaPNP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFiltroUscitaPNP.Location = new System.Drawing.Point(600, 78);
            this.lblFiltroUscitaPNP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFiltroUscitaPNP.Name = "lblFiltroUscitaPNP";
            this.lblFiltroUscitaPNP.Size = new System.Drawing.Size(87, 13);
            this.lblFiltroUscitaPNP.TabIndex = 64;
            this.lblFiltroUscitaPNP.Text = "Filtro uscita PN2:";
            // 
            // numericUpDownDebBuco
            // 
            this.numericUpDownDebBuco.Location = new System.Drawing.Point(690, 74);
            this.numericUpDownDebBuco.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDebBuco.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDebBuco.Name = "numericUpDownDebBuco";
            this.numericUpDownDebBuco.Size = new System.Drawing.Size(105, 20);
            this.numericUpDownDebBuco.TabIndex = 63;
            this.numericUpDownDebBuco.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label54.Location = new System.Drawing.Point(579, 53);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(108, 13);
            this.label54.TabIndex = 62;
            this.label54.Text = "Tipo memorizzazione:";
            // 
            // comboBoxTipoMemorizzazione
            // 
            this.comboBoxTipoMemorizzazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoMemorizzazione.FormattingEnabled = true;
            this.comboBoxTipoMemorizzazione.Items.AddRange(new object[] {
            "Temporanea",
            "Permanente"});
            this.comboBoxTipoMemorizzazione.Location = new System.Drawing.Point(690, 49);
            this.comboBoxTipoMemorizzazione.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBoxTipoMemorizzazione.Name = "comboBoxTipoMemorizzazione";
            this.comboBoxTipoMemorizzazione.Size = new System.Drawing.Size(105, 21);
            this.comboBoxTipoMemorizzazione.TabIndex = 61;
            this.comboBoxTipoMemorizzazione.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxTipoMemorizzazione_DrawItem);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(35, 53);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(111, 13);
            this.label55.TabIndex = 49;
            this.label55.Text = "Impostazione Barriera:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboMasterSlave
            // 
            this.comboMasterSlave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMasterSlave.FormattingEnabled = true;
            this.comboMasterSlave.Items.AddRange(new object[] {
            "Slave",
            "Master"});
            this.comboMasterSlave.Location = new System.Drawing.Point(149, 49);
            this.comboMasterSlave.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboMasterSlave.Name = "comboMasterSlave";
            this.comboMasterSlave.Size = new System.Drawing.Size(105, 21);
            this.comboMasterSlave.TabIndex = 48;
            this.comboMasterSlave.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboMasterSlave_DrawItem);
            this.comboMasterSlave.SelectedIndexChanged += new System.EventHandler(this.comboMasterSlave_SelectedIndexChanged);
            // 
            // numericMBAddress
            // 
            this.numericMBAddress.Location = new System.Drawing.Point(149, 74);
            this.numericMBAddress.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericMBAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMBAddress.Name = "numericMBAddress";
            this.numericMBAddress.Size = new System.Drawing.Size(105, 20);
            this.numericMBAddress.TabIndex = 39;
            this.numericMBAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label56.Location = new System.Drawing.Point(43, 102);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(103, 13);
            this.label56.TabIndex = 53;
            this.label56.Text = "Indirizzo di partenza:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label57.Location = new System.Drawing.Point(341, 78);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 13);
            this.label57.TabIndex = 47;
            this.label57.Text = "Direzione:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericStartAddress
            // 
            this.numericStartAddress.Location = new System.Drawing.Point(149, 98);
            this.numericStartAddress.Maximum = new decimal(new int[] {
            12287,
            0,
            0,
            0});
            this.numericStartAddress.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericStartAddress.Name = "numericStartAddress";
            this.numericStartAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericStartAddress.Size = new System.Drawing.Size(105, 20);
            this.numericStartAddress.TabIndex = 52;
            this.numericStartAddress.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // comboBoxBaudrate
            // 
            this.comboBoxBaudrate.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudrate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxBaudrate.FormattingEnabled = true;
            this.comboBoxBaudrate.Items.AddRange(new object[] {
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudrate.Location = new System.Drawing.Point(149, 24);
            this.comboBoxBaudrate.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBoxBaudrate.Name = "comboBoxBaudrate";
            this.comboBoxBaudrate.Size = new System.Drawing.Size(105, 21);
            this.comboBoxBaudrate.TabIndex = 5;
            this.comboBoxBaudrate.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxBaudrate_DrawItem);
            this.comboBoxBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudrate_SelectedIndexChanged);
            this.comboBoxBaudrate.TextUpdate += new System.EventHandler(this.comboBoxBaudrate_TextUpdate);
            // 
            // comboBoxDirection
            // 
            this.comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection.FormattingEnabled = true;
            this.comboBoxDirection.Items.AddRange(new object[] {
            "Direct",
            "Reverse"});
            this.comboBoxDirection.Location = new System.Drawing.Point(398, 74);
            this.comboBoxDirection.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBoxDirection.Name = "comboBoxDirection";
            this.comboBoxDirection.Size = new System.Drawing.Size(105, 21);
            this.comboBoxDirection.TabIndex = 46;
            this.comboBoxDirection.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxDirection_DrawItem);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(13, 28);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(133, 13);
            this.label58.TabIndex = 6;
            this.label58.Text = "Velocità di comunicazione:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label59.Location = new System.Drawing.Point(602, 28);
            this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(85, 13);
            this.label59.TabIndex = 45;
            this.label59.Text = "Memorizzazione:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label60.Location = new System.Drawing.Point(68, 78);
            this.label60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(78, 13);
            this.label60.TabIndex = 40;
            this.label60.Text = "Indirizzo Slave:";
            // 
            // comboBoxRetention
            // 
            this.comboBoxRetention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRetention.FormattingEnabled = true;
            this.comboBoxRetention.Items.AddRange(new object[] {
            "None",
            "Object",
            "Hole"});
            this.comboBoxRetention.Location = new System.Drawing.Point(690, 24);
            this.comboBoxRetention.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBoxRetention.Name = "comboBoxRetention";
            this.comboBoxRetention.Size = new System.Drawing.Size(105, 21);
            this.comboBoxRetention.TabIndex = 44;
            this.comboBoxRetention.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxRetention_DrawItem);
            this.comboBoxRetention.SelectedIndexChanged += new System.EventHandler(this.comboBoxRetention_SelectedIndexChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label61.Location = new System.Drawing.Point(313, 102);
            this.label61.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(82, 13);
            this.label61.TabIndex = 43;
            this.label61.Text = "Modo invio dati:";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "485 MB",
            "FL1",
            "FL4",
            "FL10"});
            this.comboBoxMode.Location = new System.Drawing.Point(398, 98);
            this.comboBoxMode.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(105, 21);
            this.comboBoxMode.TabIndex = 42;
            this.comboBoxMode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxMode_DrawItem);
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // grpImpostazioni
            // 
            this.grpImpostazioni.Controls.Add(this.checkBoxManualConnection);
            this.grpImpostazioni.Controls.Add(this.txtVersion);
            this.grpImpostazioni.Controls.Add(this.checkBoxVisualMode);
            this.grpImpostazioni.Controls.Add(this.lblVersioneFW);
            this.grpImpostazioni.Controls.Add(this.txtnRaggi);
            this.grpImpostazioni.Controls.Add(this.numericTimePolling);
            this.grpImpostazioni.Controls.Add(this.label8);
            this.grpImpostazioni.Controls.Add(this.label19);
            this.grpImpostazioni.Controls.Add(this.btnImpostazioni);
            this.grpImpostazioni.Controls.Add(this.lblFiltroUscitaPNP);
            this.grpImpostazioni.Controls.Add(this.label24);
            this.grpImpostazioni.Controls.Add(this.cmbRisoluzione);
            this.grpImpostazioni.Controls.Add(this.label54);
            this.grpImpostazioni.Controls.Add(this.numericMBAddress);
            this.grpImpostazioni.Controls.Add(this.label6);
            this.grpImpostazioni.Controls.Add(this.comboBoxTipoMemorizzazione);
            this.grpImpostazioni.Controls.Add(this.label55);
            this.grpImpostazioni.Controls.Add(this.label56);
            this.grpImpostazioni.Controls.Add(this.numericUpDownDebBuco);
            this.grpImpostazioni.Controls.Add(this.comboMasterSlave);
            this.grpImpostazioni.Controls.Add(this.numericStartAddress);
            this.grpImpostazioni.Controls.Add(this.label61);
            this.grpImpostazioni.Controls.Add(this.comboBoxBaudrate);
            this.grpImpostazioni.Controls.Add(this.cmbFunction);
            this.grpImpostazioni.Controls.Add(this.label60);
            this.grpImpostazioni.Controls.Add(this.numericWordsNumber);
            this.grpImpostazioni.Controls.Add(this.comboBoxMode);
            this.grpImpostazioni.Controls.Add(this.label58);
            this.grpImpostazioni.Controls.Add(this.label28);
            this.grpImpostazioni.Controls.Add(this.label59);
            this.grpImpostazioni.Controls.Add(this.comboBoxRetention);
            this.grpImpostazioni.Controls.Add(this.comboBoxDirection);
            this.grpImpostazioni.Controls.Add(this.label57);
            this.grpImpostazioni.Location = new System.Drawing.Point(12, 73);
            this.grpImpostazioni.Name = "grpImpostazioni";
            this.grpImpostazioni.Size = new System.Drawing.Size(835, 188);
            this.grpImpostazioni.TabIndex = 44;
            this.grpImpostazioni.TabStop = false;
            // 
            // checkBoxManualConnection
            // 
            this.checkBoxManualConnection.AutoSize = true;
            this.checkBoxManualConnection.Location = new System.Drawing.Point(491, 154);
            this.checkBoxManualConnection.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.checkBoxManualConnection.Name = "checkBoxManualConnection";
            this.checkBoxManualConnection.Size = new System.Drawing.Size(130, 17);
            this.checkBoxManualConnection.TabIndex = 67;
            this.checkBoxManualConnection.Text = "Connessione manuale";
            this.checkBoxManualConnection.UseVisualStyleBackColor = true;
            this.checkBoxManualConnection.CheckedChanged += new System.EventHandler(this.checkBoxManualConnection_CheckedChanged);
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(690, 98);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(105, 20);
            this.txtVersion.TabIndex = 66;
            this.txtVersion.Visible = false;
            // 
            // checkBoxVisualMode
            // 
            this.checkBoxVisualMode.AutoSize = true;
            this.checkBoxVisualMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVisualMode.Location = new System.Drawing.Point(310, 154);
            this.checkBoxVisualMode.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.checkBoxVisualMode.Name = "checkBoxVisualMode";
            this.checkBoxVisualMode.Size = new System.Drawing.Size(102, 17);
            this.checkBoxVisualMode.TabIndex = 22;
            this.checkBoxVisualMode.Text = "Modalità visuale";
            this.checkBoxVisualMode.UseVisualStyleBackColor = true;
            this.checkBoxVisualMode.CheckedChanged += new System.EventHandler(this.checkBoxVisualMode_CheckedChanged);
            // 
            // txtnRaggi
            // 
            this.txtnRaggi.Location = new System.Drawing.Point(398, 24);
            this.txtnRaggi.Name = "txtnRaggi";
            this.txtnRaggi.ReadOnly = true;
            this.txtnRaggi.Size = new System.Drawing.Size(105, 20);
            this.txtnRaggi.TabIndex = 65;
            // 
            // imageListImpostazioni
            // 
            this.imageListImpostazioni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListImpostazioni.ImageStream")));
            this.imageListImpostazioni.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListImpostazioni.Images.SetKeyName(0, "barrier_icon_32.png");
            this.imageListImpostazioni.Images.SetKeyName(1, "Impostazioni_32_color.png");
            this.imageListImpostazioni.Images.SetKeyName(2, "icons8-exit-30.png");
            // 
            // timer3
            // 
            this.timer3.Interval = 200;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 5000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // groupBox17
            // 
            this.groupBox17.Location = new System.Drawing.Point(865, 5);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(835, 50);
            this.groupBox17.TabIndex = 65;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Visualizzazione";
            this.groupBox17.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileLoad,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1832, 24);
            this.menuStrip1.TabIndex = 66;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileLoad
            // 
            this.fileLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.fileLoad.Name = "fileLoad";
            this.fileLoad.Size = new System.Drawing.Size(37, 20);
            this.fileLoad.Text = "File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = global::Barriera.Properties.Resources.folder_regular_24;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::Barriera.Properties.Resources.save_regular_24;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Image = global::Barriera.Properties.Resources.info_circle_regular_24;
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            //
            // pictureBox1
            //
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Image = global::Barriera.Properties.Resources.off_off_off_off;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(865, 430);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            //
            // chkParameters
            //
            this.chkParameters.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkParameters.AutoSize = true;
            this.chkParameters.BackColor = System.Drawing.Color.Transparent;
            this.chkParameters.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkParameters.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.chkParameters.FlatAppearance.BorderSize = 0;
            this.chkParameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkParameters.ForeColor = System.Drawing.Color.Transparent;
            this.chkParameters.Image = global::Barriera.Properties.Resources.Impostazioni_32_color;
            this.chkParameters.Location = new System.Drawing.Point(852, 276);
            this.chkParameters.Margin = new System.Windows.Forms.Padding(0);
            this.chkParameters.Name = "chkParameters";
            this.chkParameters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkParameters.Size = new System.Drawing.Size(38, 38);
            this.chkParameters.TabIndex = 50;
            this.chkParameters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkParameters.UseVisualStyleBackColor = false;
            this.chkParameters.Visible = false;
            this.chkParameters.CheckedChanged += new System.EventHandler(this.chkParameters_CheckedChanged);
            //
            // pictureBox2
            //
            this.pictureBox2.Image = global::Barriera.Properties.Resources.output_onlinepngtools;
            this.pictureBox2.Location = new System.Drawing.Point(365, 715);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(153, 52);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 42;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
            // 
            // timer5
            // 
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // Barriera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1832, 813);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblnRaggi);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpImpostazioni);
            this.Controls.Add(this.chkParameters);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBoxprimo);
            this.Controls.Add(this.groupBoxsecondo);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxterzo);
            this.Controls.Add(this.groupBoxquarto);
            this.Controls.Add(this.groupBoxquinto);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.groupBoxsesto);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.groupBoxsettimo);
            this.Controls.Add(this.lblTimeCompiled);
            this.Controls.Add(this.groupBoxottavo);
            this.Controls.Add(this.lblDateCompiled);
            this.Controls.Add(this.groupBoxnono);
            this.Controls.Add(this.groupBoxdecimo);
            this.Controls.Add(this.comboModalitaBarriera);
            this.Controls.Add(this.numericAddrEnd);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.numericStartingAddress);
            this.Controls.Add(this.cmbVersion);
            this.Controls.Add(this.groupBoxtotale);
            this.Controls.Add(this.comboBaudRate);
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericAddress);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.grpSetup);
            this.Controls.Add(this.nRaggi1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Barriera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Polaris Read & Config - RTU";
            this.Load += new System.EventHandler(this.Barriera_Load);
            this.groupBoxprimo.ResumeLayout(false);
            this.groupBoxprimo.PerformLayout();
            this.groupBoxsecondo.ResumeLayout(false);
            this.groupBoxsecondo.PerformLayout();
            this.groupBoxterzo.ResumeLayout(false);
            this.groupBoxterzo.PerformLayout();
            this.groupBoxquarto.ResumeLayout(false);
            this.groupBoxquarto.PerformLayout();
            this.groupBoxtotale.ResumeLayout(false);
            this.groupBoxtotale.PerformLayout();
            this.grpSetup.ResumeLayout(false);
            this.grpSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAddrEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimePolling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRaggi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWordsNumber)).EndInit();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxquinto.ResumeLayout(false);
            this.groupBoxquinto.PerformLayout();
            this.groupBoxsesto.ResumeLayout(false);
            this.groupBoxsesto.PerformLayout();
            this.groupBoxsettimo.ResumeLayout(false);
            this.groupBoxsettimo.PerformLayout();
            this.groupBoxottavo.ResumeLayout(false);
            this.groupBoxottavo.PerformLayout();
            this.groupBoxnono.ResumeLayout(false);
            this.groupBoxnono.PerformLayout();
            this.groupBoxdecimo.ResumeLayout(false);
            this.groupBoxdecimo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDebBuco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMBAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartAddress)).EndInit();
            this.grpImpostazioni.ResumeLayout(false);
            this.grpImpostazioni.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
