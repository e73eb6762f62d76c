/*
 * Startup half of the main barrier-configuration form. It declares the form's state and controls,
 * and its Load handler does the first-time setup: it fills the COM-port list from Windows device
 * data, sets tooltips, picks default entries in the combo boxes and switches nine of them to owner
 * drawing. Ray states are shown as labels named "lblRaggio" plus an index, spread over sixteen
 * group boxes of 32 labels each. myDot colours one of these labels, and refreshDotVisible shows or
 * hides them according to the number of 16-ray words. Load also points myDelegate at AddDataMethod
 * and sets timer1's interval from the polling control, so both rely on the designer controls the
 * constructor builds. GetSerialPorts is a separate WMI-based listing that returns each port's name
 * and description, plus the VID and PID digits when they are found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;

namespace WindowsFormsApp2
{
    public partial class Barriera : Form
    {
        /// <summary>
        /// Hardware variant picked in Load from cmbVersion's text. It stays FL1 unless that text
        /// matches one of the four known names.
        /// </summary>
        public versioni versione = versioni.FL1;
        /// <summary>
        /// Assigned to AddDataMethod in Load, so it is null until the form has loaded.
        /// </summary>
        public AddDataDelegate myDelegate;

        /// <summary>
        /// Master or slave role, set in Load from the index of comboModalitaBarriera.
        /// </summary>
        public modalita usrMod;

        /// <summary>
        /// One flag per ray, with room for 1024 rays; that is twice the 512 labels myDot can reach.
        /// </summary>
        private bool[] raggi = new bool[1024];
        private ToolTip ToolTip1 = new ToolTip();

        protected Graphics myGraphics;

        private Label label51;
        private ListBox listBox1;
        /// <summary>
        /// Default ray count of 16, which matches one 16-bit word.
        /// </summary>
        private ushort NumRaggi = 16;
        private string version = "";
        private string date_compiled = "";
        private string time_compiled = "";
        private byte[] bufferRx = new byte[2048];
        private bool RispostaSlave;
        private bool cmd_autoreg;
        private bool cmd_reset_autoreg;
        private bool req_conf;
        private bool req_master_config;
        private bool req_slave;
        private bool req_save_config;
        private byte address;
        /// <summary>
        /// Holds the back colour numericTimePolling had when Load ran.
        /// </summary>
        private Color numericTimePollingColor;
        private byte Baudrate;
        private byte MBaddress;
        private byte direction;
        private byte masterslave;
        private byte mode;
        private byte retention;
        private byte TipoMemorizzazione;
        private byte DebounceBuco;
        private int lenRx;
        private int ReceivedBytesThreshold;
        private IAsyncResult rst1;
        private ushort counter;
        /// <summary>
        /// Number of 16-bit words to read; each word covers 16 rays, so 1 word means 16 rays.
        /// </summary>
        private ushort WordsNumber = 1;
        private Point PointParameters;
        private bool BaudRateOK;
        /// <summary>
        /// Set at the end of Load to true unless checkBoxManualConnection is ticked.
        /// </summary>
        private bool AutoBaudRate = true;
        private int nRetry;
        private bool ConfigurationIsChanged;
        private bool ConfigurationIsLoaded;
        private Form2 finestraVisuale = new Form2();

        /// <summary>
        /// Patterns that capture the four hex digits after "VID_" and "PID_" in a PnP device ID.
        /// GetSerialPorts applies them case-insensitively.
        /// </summary>
        private const string vidPattern = "VID_([0-9A-F]{4})";
        private const string pidPattern = "PID_([0-9A-F]{4})";
        /// <summary>
        /// Standard Modbus function codes: 3 and 4 read registers, 16 writes several registers and
        /// 5 writes one coil. Load offers 3 and 4 in master mode and only 16 in slave mode.
        /// </summary>
        private const byte FC_ReadHoldingRegisters = 3;
        private const byte FC_ReadInputRegisters = 4;
        private const byte FC_WriteMultipleRegisters = 16;
        private const byte FC_WriteSingleCoil = 5;

        /// <summary>
        /// Sixteen containers for the ray labels. myDot searches groupBox n for rays 32*(n-1) to
        /// 32*n-1, so together they cover rays 0 to 511.
        /// </summary>
        private GroupBox groupBox1 = new GroupBox();
        private GroupBox groupBox2 = new GroupBox();
        private GroupBox groupBox3 = new GroupBox();
        private GroupBox groupBox4 = new GroupBox();
        private GroupBox groupBox5 = new GroupBox();
        private GroupBox groupBox6 = new GroupBox();
        private GroupBox groupBox7 = new GroupBox();
        private GroupBox groupBox8 = new GroupBox();
        private GroupBox groupBox9 = new GroupBox();
        private GroupBox groupBox10 = new GroupBox();
        private GroupBox groupBox11 = new GroupBox();
        private GroupBox groupBox12 = new GroupBox();
        private GroupBox groupBox13 = new GroupBox();
        private GroupBox groupBox14 = new GroupBox();
        private GroupBox groupBox15 = new GroupBox();
        private GroupBox groupBox16 = new GroupBox();

        private IContainer components;
        private SerialPort serialPort1;
        private Label label1;
        private ComboBox comboBoxComPort;
        private Button btnOpen;
        private Button btnClose;
        private Label label3;
        private ComboBox comboBaudRate;
        private Label label5;
        private Label lblTotalLength;
        private ComboBox cmbRisoluzione;
        private Label label6;
        private Label lblPrimo;
        private Label lblFirst;
        private Label lblUltimo;
        private Label lblLast;
        private Label lblLastSecond;
        private Label label7;
        private Label lblFirstSecond;
        private Label label9;
        private Label lblLastThird;
        private Label label11;
        private Label lblFirstThird;
        private Label label13;
        private Label lblLastFourth;
        private Label label15;
        private Label lblFirstFourth;
        private Label label17;
        private GroupBox groupBoxprimo;
        private GroupBox groupBoxsecondo;
        private Label label2;
        private Label lblFirstLength;
        private Label label10;
        private Label lblSecondLength;
        private GroupBox groupBoxterzo;
        private Label label14;
        private Label lblThirdLength;
        private GroupBox groupBoxquarto;
        private Label label18;
        private Label lblFourthLength;
        private GroupBox groupBoxtotale;
        private Label label20;
        private Label label21;
        private Label lblFirstObjects;
        private Label lblLastObjects;
        private GroupBox grpSetup;
        private GroupBox groupBoxInfo;
        private Label lblHEX;
        private Label lblCRC;
        private Label label4;
        private System.Windows.Forms.Timer timer1;
        private Label label8;
        private Label label12;
        private CheckBox checkBoxVisualMode;
        private Label label19;
        private Label label22;
        private Label label26;
        private Label label24;
        private ComboBox cmbFunction;
        private Label label23;
        private Label lblAddr;
        private Label label25;
        private Label lblFunction;
        private Label label27;
        private Label lblTxCrc;
        private Label label29;
        private Label lblTxHex;
        private ComboBox comboModalitaBarriera;
        private NumericUpDown numericWordsNumber;
        private Label label30;
        private NumericUpDown numericStartingAddress;
        private Label label28;
        private NumericUpDown nRaggi1;
        private NumericUpDown numericTimePolling;
        private ImageList imageList1;
        private PictureBox pictureBox1;
        private ComboBox cmbVersion;
        private GroupBox groupBoxquinto;
        private Label label32;
        private Label lblQuintoLunghezza;
        private Label label34;
        private Label label35;
        private Label lblQuintoInizio;
        private Label lblQuintoFine;
        private GroupBox groupBoxsesto;
        private Label label33;
        private Label lblSestoLunghezza;
        private Label label37;
        private Label label38;
        private Label lblSestoInizio;
        private Label lblSestoFine;
        private GroupBox groupBoxsettimo;
        private Label label41;
        private Label lblSettimoLunghezza;
        private Label label43;
        private Label label44;
        private Label lblSettimoInizio;
        private Label lblSettimoFine;
        private GroupBox groupBoxottavo;
        private Label label36;
        private Label lblOttavoLunghezza;
        private Label label40;
        private Label label42;
        private Label lblOttavoInizio;
        private Label lblOttavoFine;
        private GroupBox groupBoxnono;
        private Label label39;
        private Label lblNonoLunghezza;
        private Label label46;
        private Label label47;
        private Label lblNonoInizio;
        private Label lblNonoFine;
        private GroupBox groupBoxdecimo;
        private Label label45;
        private Label lblDecimoLunghezza;
        private Label label49;
        private Label label50;
        private Label lblDecimoInizio;
        private Label lblDecimoFine;
        private NumericUpDown numericAddress;
        private Label label16;
        private NumericUpDown numericAddrEnd;
        private PictureBox pictureBox2;
        private Label label31;
        private System.Windows.Forms.Timer timer2;
        private Button btnAutoReg;
        private Label lblnRaggi;
        private Label lblVersion;
        private Label lblTimeCompiled;
        private Label lblDateCompiled;
        private Label label52;
        private Label lblVersioneFW;
        private Label label53;
        private Button btnResetAutoreg;
        private Label label54;
        private ComboBox comboBoxTipoMemorizzazione;
        private Label label55;
        private ComboBox comboMasterSlave;
        private NumericUpDown numericMBAddress;
        private Label label56;
        private NumericUpDown numericStartAddress;
        private Label label57;
        private ComboBox comboBoxBaudrate;
        private ComboBox comboBoxDirection;
        private Label label58;
        private Label label59;
        private Label label60;
        private ComboBox comboBoxRetention;
        private Label label61;
        private ComboBox comboBoxMode;
        private CheckBox chkParameters;
        private GroupBox grpImpostazioni;
        private Button btnImpostazioni;
        private ImageList imageListImpostazioni;
        private Button btnSave;
        private Label lblFiltroUscitaPNP;
        private NumericUpDown numericUpDownDebBuco;
        private System.Windows.Forms.Timer timer3;
        private Label lblDebug;
        private System.Windows.Forms.Timer timer4;
        private GroupBox groupBox17;
        private TextBox txtnRaggi;
        private TextBox txtVersion;
        private CheckBox checkBoxManualConnection;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileLoad;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem aboutToolStripMenuItem1;

        private System.Windows.Forms.Timer timer5;
        private int PosVerticale = 280;
        private int larghezza = 837;

        /// <summary>
        /// Builds every designer control; the Load handler and the Timer-based code expect them to
        /// exist.
        /// </summary>
        public Barriera()
        {
            this.InitializeComponent();
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists serial ports through the WMI class Win32_SerialPort and builds one ComPort per
        /// result. The vid field first holds the whole PNPDeviceID, and that string feeds both
        /// regexes. vid is replaced by the captured digits only on a match, so an ID without "VID_"
        /// leaves the full device ID in vid, and one without "PID_" leaves pid at its default. For
        /// example, an ID containing "VID_1A2B&amp;PID_3C4D" yields vid "1A2B" and pid "3C4D". The
        /// searcher is disposed only after the final list has been built.
        /// </summary>
        private List<ComPort> GetSerialPorts()
        {
            using (ManagementObjectSearcher managementObjectSearcher =
              new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort"))
                return managementObjectSearcher.Get().Cast<ManagementBaseObject>().ToList()
                  .Select(p =>
                  {
                      ComPort comPort = new ComPort();
                      comPort.name = p.GetPropertyValue("DeviceID").ToString();
                      comPort.vid = p.GetPropertyValue("PNPDeviceID").ToString();
                      comPort.description = p.GetPropertyValue("Caption").ToString();
                      Match matchVid = Regex.Match(comPort.vid, vidPattern, RegexOptions.IgnoreCase);
                      Match matchPid = Regex.Match(comPort.vid, pidPattern, RegexOptions.IgnoreCase);
                      if (matchVid.Success)
                          comPort.vid = matchVid.Groups[1].Value;
                      if (matchPid.Success)
                          comPort.pid = matchPid.Groups[1].Value;
                      return comPort;
                  }).ToList();
        }

        /// <summary>
        /// Measures the widest item by giving each item's text to a throwaway Label and reading
        /// PreferredWidth, which is the width that text needs in the label's font. An empty combo
        /// returns 0. The temporary label is disposed before returning.
        /// </summary>
        private int DropDownWidth(ComboBox myCombo)
        {
            int maxWidth = 0;
            Label label = new Label();
            foreach (object obj in myCombo.Items)
            {
                label.Text = obj.ToString();
                int preferredWidth = label.PreferredWidth;
                if (preferredWidth > maxWidth)
                    maxWidth = Math.Max(maxWidth, preferredWidth);
            }
            label.Dispose();
            return maxWidth;
        }

        /// <summary>
        /// Runs once when the form first loads. It relies on the designer controls and on the combo
        /// boxes already holding their items, because several SelectedIndex assignments below throw
        /// if a list is shorter than the index set.
        /// </summary>
        private void Barriera_Load(object sender, EventArgs e)
        {
            // Working area of the screen that holds the form, excluding the taskbar; it is used to
            // centre the window. Math.Max keeps the window's top-left corner inside the area. With
            // a 1920-wide area at X 0 and a 2000-wide form, (1920-2000)/2 = -40, so X becomes 0
            // instead of -40.
            Rectangle workingArea = Screen.FromControl(this).WorkingArea;
            // Tooltip per la finestra principale
            ToolTip toolTipMain = new ToolTip();
            toolTipMain.SetToolTip(this.btnImpostazioni, "Modifica le impostazioni della barriera");
            toolTipMain.SetToolTip(this.comboMasterSlave, "Imposta la modalità della barriera Master o Slave");
            toolTipMain.SetToolTip(this.comboBoxBaudrate, "Imposta la velocità di comunicazione");
            toolTipMain.SetToolTip(this.numericMBAddress, "Imposta l'indirizzo Modbus della barriera");
            toolTipMain.SetToolTip(this.comboBoxMode, "Imposta la modalità di elaborazione e comunicazione dei raggi interrotti");
            toolTipMain.SetToolTip(this.comboBoxRetention, "Memorizza la posizione di un oggetto o un buco\rche si presenta anche solo per un istante\rtra due interrogazioni da parte del master");
            toolTipMain.SetToolTip(this.comboBoxTipoMemorizzazione, "Temporanea, memorizza il passaggio di oggetti o buchi fino alla richiesta del master\rPermanente, memorizza l'ultimo raggio interrotto");
            toolTipMain.SetToolTip(this.comboBoxDirection, "Imposta la direzione della scansione");
            toolTipMain.SetToolTip(this.numericStartAddress, "Imposta l'indirizzo di partenza Modbus dei registri contenenti le informazioni della scansione\rvalori ammessi da 500 a 12287");
            toolTipMain.SetToolTip(this.btnSave, "Salva i parametri sulla barriera");
            toolTipMain.SetToolTip(this.numericUpDownDebBuco, "l'uscita PNP per il rilevamento fori si attiva dopo il numero di scansioni impostato");
            
            // Centra la finestra sullo schermo
            this.Location = new Point()
            {
                X = Math.Max(workingArea.X, workingArea.X + (workingArea.Width - this.Width) / 2),
                Y = Math.Max(workingArea.Y, workingArea.Y + (workingArea.Height - this.Height) / 2)
            };

            // Tooltip per il pictureBox1 (dip switch)
            toolTipMain.SetToolTip(this.pictureBox1, "Impostazione dei dip-sw");
            toolTipMain.SetToolTip(this.btnAutoReg, "Funzione disponibile solo nelle barriere con opzione RA");
            this.creaRaggi(24);
            // Saves the polling control's back colour at this point, before the rest of the setup
            // runs.
            this.numericTimePollingColor = this.numericTimePolling.BackColor;
            // listBox1 is created in code here, not by the designer, and this method adds it to no
            // control collection.
            this.listBox1 = new ListBox();
            // refreshDipSw is called here and again after cmbVersion and cmbFunction have received
            // their starting values below.
            this.refreshDipSw();
            // Enumerates every Plug and Play device and keeps those whose ClassGuid, compared in
            // upper case, equals the fixed GUID string. Each device kept adds one entry of the
            // form "PortName Caption" to comboBoxComPort.
            using (ManagementClass managementClass = new ManagementClass("Win32_PnPEntity"))
            {
                foreach (ManagementObject instance in managementClass.GetInstances())
                {
                    object propertyValue = instance.GetPropertyValue("ClassGuid");
                    if (propertyValue != null && propertyValue.ToString().ToUpper() == "{4D36E978-E325-11CE-BFC1-08002BE10318}")
                    {
                        string caption = instance.GetPropertyValue("Caption").ToString();
                        instance.GetPropertyValue("Manufacturer").ToString();
                        string pnpDeviceId = instance.GetPropertyValue("PnpDeviceID").ToString();
                        // Reads the port name from the device's "Device Parameters" registry key.
                        // Registry.GetValue returns null when the key is missing; the ?. then
                        // yields null, which concatenates as empty text. It returns the "" default
                        // when only the value is missing.
                        string portName = Registry.GetValue("HKEY_LOCAL_MACHINE\\System\\CurrentControlSet\\Enum\\" + pnpDeviceId + "\\Device Parameters", "PortName", "")?.ToString();
                        // Cuts the " (COM" suffix off the caption because the port name already
                        // leads the entry, so "Serial Device (COM3)" becomes "Serial Device". The
                        // test is > 0 rather than >= 0, so a caption that starts with " (COM" is
                        // kept whole.
                        int comIndex = caption.IndexOf(" (COM");
                        if (comIndex > 0)
                            caption = caption.Substring(0, comIndex);
                        this.comboBoxComPort.Items.Add(portName + " " + caption);
                    }
                }
            }
            // Widens only the drop-down list, not the closed box, to the widest entry plus 30
            // pixels, so long captions show in full.
            this.comboBoxComPort.DropDownWidth = this.DropDownWidth(this.comboBoxComPort) + 30;
            // With at least one port, the first entry is selected and then replaced by the text
            // before its first space, the bare port name. The box shows, for example, "COM3" while
            // the other entries keep their captions. With no ports, Open is disabled.
            if (this.comboBoxComPort.Items.Count != 0)
            {
                this.comboBoxComPort.SelectedIndex = 0;
                string[] parti = this.comboBoxComPort.Text.Split(' ');
                this.comboBoxComPort.Items[this.comboBoxComPort.SelectedIndex] = parti[0];
            }
            else
                this.btnOpen.Enabled = false;
            // Default index 3 in the baud-rate list, so that list needs at least four items.
            this.comboBaudRate.SelectedIndex = 3;
            // Starts with the compact 400 by 230 window.
            this.Width = 400;
            this.Height = 230;
            this.lblTotalLength.Text = "";
            this.lblFirst.Text = "";
            this.lblLast.Text = "";
            this.myDelegate = new AddDataDelegate(this.AddDataMethod);
            this.cmbRisoluzione.SelectedIndex = 0;
            // Index 0 has just been selected, so the master branch below applies: polling is
            // enabled and cmbFunction offers read codes 3 and 4. The slave branch would offer only
            // code 16 and disable the word count.
            this.comboModalitaBarriera.SelectedIndex = 0;  // seleziona master slave
            if (this.comboModalitaBarriera.SelectedIndex == 0)
            {
                this.usrMod = modalita.MASTER;
                this.numericTimePolling.Enabled = true;
                this.cmbFunction.Items.Clear();
                this.cmbFunction.Items.Add("3");
                this.cmbFunction.Items.Add("4");
                this.cmbFunction.SelectedIndex = 0;
            }
            else if (this.comboModalitaBarriera.SelectedIndex == 1)
            {
                this.usrMod = modalita.SLAVE;
                this.numericTimePolling.Enabled = false;
                this.cmbFunction.Items.Clear();
                this.cmbFunction.Items.Add("16");
                this.cmbFunction.SelectedIndex = 0;
                this.numericWordsNumber.Enabled = false;
            }
            
            // Maps the text of the first version entry to versioni. "485 MB" maps to SL, and text
            // that matches none of the four names leaves versione at its field default, FL1.
            this.cmbVersion.SelectedIndex = 0; 
            string testoVersione = this.cmbVersion.Text;
            if (testoVersione == "FL1")
                this.versione = versioni.FL1;
            if (testoVersione == "FL4")
                this.versione = versioni.FL4;
            if (testoVersione == "FL10")
                this.versione = versioni.FL10;
            if (testoVersione == "485 MB")
                this.versione = versioni.SL;
            // Sets timer1's polling period, in milliseconds, from the numeric control.
            // Timer.Interval throws for values below 1, so the control's minimum must stay at 1 or
            // more.
            this.timer1.Interval = (int)this.numericTimePolling.Value;
            // Reselects the first function code, which is 3 in master mode.
            this.cmbFunction.SelectedIndex = 0; // chiamata a Modbus Master (read registers)
            this.refreshDipSw();
            this.address = 0;
            this.Visible = false;
            // Shows labels for numericWordsNumber × 16 rays and hides the rest.
            this.refreshDotVisible((ushort)this.numericWordsNumber.Value);
            StatusBar statusBar1 = new StatusBar();
            StatusBarPanel statusBarPanel1 = new StatusBarPanel();
            StatusBarPanel statusBarPanel2 = new StatusBarPanel();
            statusBarPanel1.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            statusBarPanel1.Text = "Clicca su Open per attivare il collegamento alla barriera";
            statusBarPanel1.ToolTipText = "Ultima attività";
            statusBarPanel1.AutoSize = StatusBarPanelAutoSize.Spring;
            statusBar1.Panels.Add(statusBarPanel1);
            statusBarPanel2.BorderStyle = StatusBarPanelBorderStyle.Raised;
            statusBarPanel2.ToolTipText = "DateTime: " + DateTime.Today.ToString();
            statusBarPanel2.Text = DateTime.Today.ToLongDateString();
            statusBarPanel2.AutoSize = StatusBarPanelAutoSize.Contents;
            statusBar1.Panels.Add(statusBarPanel2);
            statusBar1.ShowPanels = false;
            // Each combo set to OwnerDrawFixed is painted only by the DrawItem handler attached to
            // it, with one item height shared by all its entries.
            this.comboBoxBaudrate.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxBaudrate.DrawItem += new DrawItemEventHandler(this.comboBoxBaudrate_DrawItem);
            this.comboMasterSlave.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboMasterSlave.DrawItem += new DrawItemEventHandler(this.comboMasterSlave_DrawItem);
            this.cmbFunction.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFunction.DrawItem += new DrawItemEventHandler(this.cmbFunction_DrawItem);
            this.comboBoxComPort.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxComPort.DrawItem += new DrawItemEventHandler(this.comboBoxComPort_DrawItem);
            this.comboBoxDirection.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxDirection.DrawItem += new DrawItemEventHandler(this.comboBoxDirection_DrawItem);
            this.comboBoxMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxMode.DrawItem += new DrawItemEventHandler(this.comboBoxMode_DrawItem);
            this.cmbRisoluzione.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbRisoluzione.DrawItem += new DrawItemEventHandler(this.cmbRisoluzione_DrawItem);
            this.comboBoxRetention.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxRetention.DrawItem += new DrawItemEventHandler(this.comboBoxRetention_DrawItem);
            this.comboBoxTipoMemorizzazione.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxTipoMemorizzazione.DrawItem += new DrawItemEventHandler(this.comboBoxTipoMemorizzazione_DrawItem);
            // The defaults are chosen after the draw handlers are attached. Each of these lists
            // must hold at least one item, or setting index 0 throws.
            this.comboBoxBaudrate.SelectedIndex = 0;
            this.comboMasterSlave.SelectedIndex = 0;
            this.comboBoxDirection.SelectedIndex = 0;
            this.comboBoxMode.SelectedIndex = 0;
            this.comboBoxRetention.SelectedIndex = 0;
            this.comboBoxTipoMemorizzazione.SelectedIndex = 0;
            // An unticked manual-connection box means automatic baud-rate detection.
            this.AutoBaudRate = !this.checkBoxManualConnection.Checked;
        }

        /// <summary>
        /// Colours the label of ray x: green when state is true, red when false. The label is named
        /// "lblRaggio" plus x and is searched for, including nested controls, in the group box that
        /// holds its block of 32. For example, x = 70 lies in 64–95 and is looked up in groupBox3.
        /// Rays 512 and above match no branch, so only the freshly created label, which is not on
        /// the form, is coloured.
        /// </summary>
        private void myDot(int x, bool state)
        {
            string text = "lblRaggio" + x.ToString();
            Label label = new Label();
            if (x < 32) label = this.groupBox1.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 64) label = this.groupBox2.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 96) label = this.groupBox3.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 128) label = this.groupBox4.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 160) label = this.groupBox5.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 192) label = this.groupBox6.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 224) label = this.groupBox7.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 256) label = this.groupBox8.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 288) label = this.groupBox9.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 320) label = this.groupBox10.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 352) label = this.groupBox11.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 384) label = this.groupBox12.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 416) label = this.groupBox13.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 448) label = this.groupBox14.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 480) label = this.groupBox15.Controls.Find(text, true).FirstOrDefault() as Label;
            else if (x < 512) label = this.groupBox16.Controls.Find(text, true).FirstOrDefault() as Label;
            if (state) label.BackColor = Color.Green;
            if (!state) label.BackColor = Color.Red;
        }

        /// <summary>
        /// Copies the settings panel's choices to the main panel by index: master/slave, baud rate,
        /// and comboBoxMode's index into cmbVersion. This is correct only while each pair lists its
        /// entries in the same order, and each target needs at least as many items as the source
        /// index requires, or the assignment throws.
        /// </summary>
        private void refreshValoriImpostazione()
        {
            this.comboModalitaBarriera.SelectedIndex = this.comboMasterSlave.SelectedIndex;
            this.comboBaudRate.SelectedIndex = this.comboBoxBaudrate.SelectedIndex;
            this.cmbVersion.SelectedIndex = this.comboBoxMode.SelectedIndex;
        }

        /// <summary>
        /// Makes dots 0 to wordsNumber*16-1 visible and hides the rest up to 511. For example, 2
        /// words show rays 0–31 and hide 32–511. A count of 32 or more shows all 512 dots and hides
        /// none.
        /// </summary>
        private void refreshDotVisible(ushort wordsNumber)
        {
            for (int x = 0; x < wordsNumber * 16; ++x)
                this.myDotVisible(x, true);
            for (int x = wordsNumber * 16; x < 512; ++x)
                this.myDotVisible(x, false);
        }
    }
}
