/*
 * Main window of the drive configuration program. The constructor picks the UI language from the
 * saved config, and Form1_Load then creates the settings, starts a device-change watcher, lists
 * serial ports, checks online for a newer version and opens a file passed on the command line.
 * Every device change re-runs VypisUSBPorty on the UI thread. That method reports an unplugged
 * board, drops the connection and may reselect or reconnect the last saved port. The update check
 * can download an installer asynchronously, run it and close the program. bCZ picks Czech or
 * English for every message, and nazevPortu holds the connected port name that the port listing
 * checks against.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using System.IO;
using System.Management;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Reflection;

namespace ElektrickePohony
{
    /// <summary>
    /// Hlavní formulář programu pro elektrické pohony
    /// </summary>
    public partial class Form1 : Form
    {
        private Dictionary<int, Registr> Registry = new Dictionary<int, Registr>();
        private Dictionary<int, Registr> RegistryPreview = new Dictionary<int, Registr>();
        private int RegistrSekvencerMode = -1;
        private int RegistrEEPROMSave = -1;
        private int RegistrEEPROMLoad = -1;
        private Dictionary<string, OvladaciPanelRegData> RegistryOvladaciPanel = new Dictionary<string, OvladaciPanelRegData>();

        private Dictionary<int, string> Log = new Dictionary<int, string>();
        private Dictionary<int, Prikaz> SekvencerPrikazy = new Dictionary<int, Prikaz>();

        private Utils utils = new Utils();
        private Deska deska;

        public Nastaveni nastaveni;
        private List<string> Audit = new List<string>();

        /// <summary>
        /// True selects Czech and false English for every message box and status text built in
        /// code; the constructor sets it from Config.Default.jazyk before the form is initialized.
        /// </summary>
        public bool bCZ = true;

        private bool bZmenaPohonu;

        private bool bJazykLoop;

        private string kodPohonu = "";

        /// <summary>
        /// Name of the port the board is connected through; empty means no board. VypisUSBPorty
        /// compares it with each fresh port list to detect an unplugged board and clears it again
        /// afterwards.
        /// </summary>
        private string nazevPortu = "";
        /// <summary>
        /// Product version of the running assembly, shown in the status bar and parsed as a Version
        /// when compared with the online version text.
        /// </summary>
        private string verzeProgramu = "";
        /// <summary>
        /// Local path of the downloaded installer; KontrolaAktualizace sets it and
        /// wc_DownloadFileCompleted starts the file from it.
        /// </summary>
        private string cestaProgram = "";

        /// <summary>
        /// Set when a newer online version was found but not installed right away, at the same
        /// moment the status bar shows the notice.
        /// </summary>
        private bool bNovaVerze;

        private bool bRegistryNacteny;
        private int saveData = -1;
        /// <summary>
        /// File path received by the constructor; Form1_Load passes it to ZpracujSoubor only when
        /// it is not null or empty.
        /// </summary>
        private string argSoubor = "";

        private bool bLogNacten;
        private bool bOPNacten;

        private int OPCasObnoveni;
        private bool OPVycitaHodnoty;
        private bool OPPoziceVynulovana;
        private int OPPoziceOriginShift;
        private bool OPVycetPauza;
        private bool OPVycetPauzaReady;
        /// <summary>
        /// True only while Form1_Load sets the language radio buttons, which marks those changes as
        /// made by the program rather than the user.
        /// </summary>
        private bool bMeniSeJazyk;
        private int last_jump_row = -1;

        private int OPIdxOrigin = -1;

        private IContainer components;
        private SaveFileDialog saveFileDialogExport;
        private OpenFileDialog openFileDialogImport;
        private BackgroundWorker backgroundWorkerUSB;
        private TabControl tabControlHlavni;
        private TabPage tabPageRegistry;
        private TabPage tabPageSekvencer;
        private TabPage tabPageLog;
        private TabPage tabPageUvod;
        private DataGridView dataGridViewRegistry;
        private DataGridView dataGridViewLog;
        private ToolStripStatusLabel toolStripStatusLabelPripojeni;
        private ToolStripProgressBar toolStripProgressBarPohon;
        private ToolStripStatusLabel toolStripStatusLabelVerze;
        private StatusStrip statusStripInfo;
        private DataGridView dataGridViewSekvencer;
        private Label labelObjKod;
        private Button buttonObjKod;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabelKodPohonu;
        private ToolStripStatusLabel toolStripStatusLabelSeparator;
        private ToolStripStatusLabel toolStripStatusLabelProcenta;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label label1;
        private ComboBox comboBoxPortDesky;
        private Label labelAdresaDeskyPrepocet;
        private NumericUpDown numericUpDownAdresaDesky;
        private Label label2;
        private Button buttonDeskaPripojit;
        private Button buttonObjKodPosledni;
        private TabPage tabPageAuditKomunikace;
        private DataGridView dataGridViewAudit;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn ColumnSmer;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBoxSekvencerOvladani;
        private Button buttonSekvencerZastavit;
        private Button buttonSekvencerSpustitJednou;
        private Button buttonZapsatEEPROM;
        private Button buttonNacistEEPROM;
        private TextBox textBoxPopisekProgramu;
        private Label labelPopisek;
        private TextBox textBoxNazevProgramu;
        private Label labelNazev;
        private ToolStrip toolStripSekvencer;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonVlozitRadekPod;
        private ToolStripButton toolStripButtonVymazat;
        private ToolStripButton toolStripButtonVymazatPod;
        private ToolStripButton toolStripButtonKonec;
        private TableLayoutPanel tableLayoutPanel4;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripStatusLabel toolStripStatusLabelAktualizace;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private GroupBox groupBox5;
        private DataGridViewTextBoxColumn Index;
        private DataGridViewTextBoxColumn ColumnRegistr;
        private DataGridViewTextBoxColumn ColumnAtribut;
        private DataGridViewTextBoxColumn ColumnC;
        private DataGridViewTextBoxColumn ColumnR;
        private DataGridViewTextBoxColumn ColumnE;
        private DataGridViewTextBoxColumn ColumnS;
        private Button button1;
        private Button button2;
        private Label label3;
        private ComboBox comboBoxPocetBaudu;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ColumnKod;
        private DataGridViewTextBoxColumn Parametr;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Button button3;
        private Button buttonDeskaOdpojit;
        private DataGridViewTextBoxColumn ColumnIndex;
        private DataGridViewTextBoxColumn ColumnPrikaz;
        private DataGridViewTextBoxColumn ColumnParametr;
        private ColorDialog colorDialogFreeSelect;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonImportRegisters;
        private ToolStripButton toolStripButtonExportRegisters;
        private SaveFileDialog saveFileDialogRegistersExport;
        private OpenFileDialog openFileDialogRegistersImport;
        private TabControl tabControlRegisters;
        private TabPage tabPageRegistersReal;
        private TabPage tabPageRegistersPreview;
        private TableLayoutPanel tableLayoutPanel5;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButtonRegistersEditRowPreview;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonImportRegistersPreview;
        private ToolStripButton toolStripButtonExportRegistersPreview;
        private DataGridView dataGridViewRegistryPreview;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private TableLayoutPanel tableLayoutPanel6;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButtonAuditClearValues;
        private TabControl tabControlLog;
        private TabPage tabPageLogBoard;
        private TableLayoutPanel tableLayoutPanel7;
        private TabPage tabPageLogImport;
        private ToolStrip toolStrip4;
        private ToolStripButton toolStripButtonLogReload;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonLogExport;
        private TableLayoutPanel tableLayoutPanel8;
        private ToolStrip toolStrip5;
        private ToolStripButton toolStripButtonLogPreviewImport;
        private DataGridView dataGridViewLogPreview;
        private SaveFileDialog saveFileDialogLog;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private OpenFileDialog openFileDialogLog;
        private ToolStripLabel toolStripLabelRegistersLoadTime;
        private Button button4;
        private TabPage tabPageOvladaciPanel;
        private TableLayoutPanel tableLayoutPanel9;
        private ToolStrip toolStripOP;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabelOPHWVerze;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabelOPSWVerze;
        private ToolStripLabel toolStripLabelOPNazev;
        private ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Timer timerOvladaciPanel;
        private TableLayoutPanel tableLayoutPanel10;
        private GroupBox groupBox9;
        private Label labelOPInfoTeplota;
        private Label label10;
        private Label labelOPInfoNapeti;
        private Label label8;
        private Label labelOPInfoCasZapnuti;
        private Label label5;
        private GroupBox groupBox10;
        private Label label12;
        private GroupBox groupBox11;
        private Label labelOPInfoCilovaRychlost;
        private Label label22;
        private Label labelOPInfoZpomaleni;
        private Label label20;
        private Label labelOPInfoZrychleni;
        private Label label18;
        private Label labelOPInfoRychlost;
        private Label label16;
        private Label labelOPInfoNazevProgramu;
        private Label label14;
        private Label label34;
        private Label label32;
        private Label label30;
        private Label label28;
        private Label label26;
        private Label label24;
        private Label labelOPInfoPozice;
        private Label label7;
        private ToolStripComboBox toolStripComboBoxOPObnoveni;
        private ToolStripLabel toolStripLabel1;
        private Button buttonOPNulovaniPozice;
        private Label label9;
        private GroupBox groupBox12;
        private Label label11;
        private Label labelOPInfoCyklus;
        private Label label6;
        private Label labelOPInfoCisloKroku;
        private Label label13;
        private Label labelOPInfoCasovac;
        private Label label17;
        private Label labelOPInfoCasovacCekani;
        private Label label27;
        private Label label25;
        private Label label19;
        private Label labelOPInfoPredvolbaCasovacCekani;
        private Label labelOPInfoManualSpeed2;
        private Label label21;
        private Label labelOPInfoManualSpeed1;
        private Label label29;
        private Button buttonOPLevotocive;
        private Button buttonOPStop;
        private Button buttonOPPravotocive;
        private Label label15;
        private Label labelOPInfoPametovaBunka;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel17;
        private GroupBox groupBox13;
        private TableLayoutPanel tableLayoutPanel12;
        private GroupBox groupBox16;
        private GroupBox groupBox15;
        private GroupBox groupBox14;
        private Panel panelOPStatusSekvencer;
        private Panel panelOPStatusBudicePrimeRizeni;
        private Panel panelOPStatusStavBudicu;
        private Label labelOPInfoStavMotoru;
        private Panel panelOPStatusOutput1;
        private Panel panelOPStatusInput5;
        private Panel panelOPStatusInput4;
        private Panel panelOPStatusInput3;
        private Panel panelOPStatusInput2;
        private Panel panelOPStatusInput1;
        private TableLayoutPanel tableLayoutPanel18;
        private Button buttonOPSekvencerStartStop;
        private Button buttonNastaveni;
        private RadioButton radioButtonJazykCesky;
        private RadioButton radioButtonJazykAnglicky;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel19;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox8;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel21;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private ComboBox comboBoxPripojeniMotoru;
        private ComboBox comboBoxTypMotoru;
        private ComboBox comboBoxStoupani;
        private Label label31;
        private Label label23;
        private NumericUpDown numericUpDownZdvih;
        private ComboBox comboBoxVelikost;
        private Label label38;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label33;
        private Button buttonObjKodVymazat;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel23;
        private Panel panel4;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel24;
        private Button buttonExportSoubor;
        private Button buttonSekvencerZapsatSpustit;
        private Button buttonNahratDesku;
        private Button buttonNacistDeska;
        private Button buttonImportSoubor;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tableLayoutPanel26;
        private TableLayoutPanel tableLayoutPanel27;
        private Panel panel7;
        private Panel panel6;
        private PictureBox pictureBox4;
        private Panel panel5;
        private PictureBox pictureBox3;
        private PictureBox pictureBox5;
        private TableLayoutPanel tableLayoutPanel28;
        private Panel panel8;
        private TableLayoutPanel tableLayoutPanel29;
        private TableLayoutPanel tableLayoutPanel30;
        private Panel panel9;
        private TableLayoutPanel tableLayoutPanel31;
        private TableLayoutPanel tableLayoutPanel32;
        private TableLayoutPanel tableLayoutPanel33;
        private Button button5;

        /// <summary>
        /// Přiřazení spuštěného programu s prázdným parametrem
        /// </summary>
        public Form1(string soubor)
        {
            // The culture is set before InitializeComponent so that localized resources loaded
            // there come in the saved language; "cs" and "en" are the only two choices.
            if (Config.Default.jazyk)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("cs");
                bCZ = true;
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                bCZ = false;
            }
            InitializeComponent();
            // ProductVersion is kept as a string here; KontrolaAktualizace parses it, and a string
            // that Version cannot parse ends that check silently in its catch.
            verzeProgramu = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
            argSoubor = soubor;
        }

        /// <summary>
        /// Kontrola nové verze programu
        /// </summary>
        private void KontrolaAktualizace()
        {
            // Repaints the status strip before the network calls below, which run synchronously on
            // the UI thread and would otherwise block the repaint.
            statusStripInfo.Refresh();
            try
            {
                WebClient wc = new WebClient();
                // Reads the version text from the configured update address. Any network failure
                // here jumps to the empty catch at the end, so the check then does nothing
                // visible.
                Stream streamOnline = wc.OpenRead(Config.Default.aktualizaceAdresa + "verze.txt");
                StreamReader verzeOnline = new StreamReader(streamOnline);

                Version verze = new Version(verzeProgramu);
                // The whole response is parsed as a Version, so stray text in it makes the parse
                // throw and the check silently ends.
                Version verzeOn = new Version(verzeOnline.ReadToEnd());
                verzeOnline.Close();
                if (verze.CompareTo(verzeOn) < 0)
                {
                    // Only asks the user when the setting allows it. If the setting is off or the
                    // user answers No, control falls through to the status-bar notice below.
                    if (nastaveni.Get<bool>("progUpozorneniAktualizace"))
                    {
                        if (MessageBox.Show(bCZ ? "K dispozici je nová verze programu.\nChcete program aktualizovat?" : "There is a new version available.\nDo you want to update the program?", bCZ ? "Aktualizace" : "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            toolStripProgressBarPohon.Value = 0;
                            StatusAktivni(bCZ ? "Stahuji novou verzi" : "Downloading new version");
                            // The form stays disabled for the whole download. Every failure path
                            // re-enables it, while success ends with the program closing.
                            this.Enabled = false;

                            var url = new Uri(Config.Default.aktualizaceAdresa + "el_pohony_setup.exe");
                            // The installer is saved into a Temp folder under
                            // LocalApplicationData.
                            cestaProgram = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp/norlafen_update.exe");
                            try
                            {
                                // An earlier download at the same path is deleted first, so the
                                // new file starts from scratch.
                                if (File.Exists(cestaProgram))
                                    File.Delete(cestaProgram);

                                WebClient client = new WebClient();
                                // The download runs asynchronously and the method returns at once.
                                // Progress and completion are handled by
                                // wc_DownloadProgressChanged and wc_DownloadFileCompleted, and the
                                // status-bar notice is skipped on this path.
                                client.DownloadFileAsync(url, cestaProgram);
                                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                                client.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                                return;
                            }
                            catch (Exception ex)
                            {
                                // Catches failures from deleting the old file or starting the
                                // download; the form is enabled again so the user can keep
                                // working.
                                MessageBox.Show(ex.Message);
                                this.Enabled = true;
                                return;
                            }
                        }
                    }
                    toolStripStatusLabelAktualizace.Text = bCZ ? "K dispozici je nová verze" : "There is a new version available";
                    toolStripStatusLabelAktualizace.Visible = true;
                    statusStripInfo.Update();
                    bNovaVerze = true;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies the download percentage, 0 to 100, straight into the status-bar progress bar.
        /// </summary>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            toolStripProgressBarPohon.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Finishes the update download: it reports an error and re-enables the form, or starts the
        /// installer and shuts the program down.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Stahuji novou verzi" : "Downloading new version");
            // e.Error is non-null when the download failed or was cut off; the installer is then
            // not started.
            if (e.Error != null)
            {
                MessageBox.Show(bCZ ? "Nepodařilo se stáhnou novou verzi.\nProsím zkontrolujte Vaše připojení k internetu." : "Failed to download the new version.\nPlease check your internet connection.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                return;
            }
            try
            {
                // Starts the downloaded installer as its own process. Close and Application.Exit
                // below run only if this call did not throw.
                Process.Start(cestaProgram);
            }
            catch (Exception ex)
            {
                MessageBox.Show(bCZ ? "Nepodařilo se spustit instalátor nové verze:\n" + ex.Message : "Failed to start the installer of the new version:\n" + ex.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                return;
            }
            Close();
            Application.Exit();
        }

        /// <summary>
        /// Načtení po startu programu
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Start-up sequence. Settings must exist before the USB watcher starts, because each
            // device-change event calls VypisUSBPorty, which reads nastaveni.
            StatusAktivni(bCZ ? "Načítám nastavení" : "Loading settings");
            // Settings object built with the language flag and the main tab pages. Every later Get
            // call in this class goes through it.
            nastaveni = new Nastaveni(bCZ, tabControlHlavni.TabPages);
            backgroundWorkerUSB.RunWorkerAsync();
            // First port listing. At this point the saved baud rate is usually not selected yet,
            // so the auto-select branch inside VypisUSBPorty is skipped here and handled further
            // down in this method.
            VypisUSBPorty();

            PripravDataGridViewSekvencer(false);

            g_Pohon.Pohon.Add("je", 0d);
            // The flag brackets the two programmatic radio-button assignments and is cleared right
            // after them.
            bMeniSeJazyk = true;
            radioButtonJazykCesky.Checked = Config.Default.jazyk;
            radioButtonJazykAnglicky.Checked = !Config.Default.jazyk;
            bMeniSeJazyk = false;
            // Selects the saved baud rate. If that value is not in the list, IndexOf returns -1
            // and no rate is selected, which also keeps the auto-connect branch of VypisUSBPorty
            // off.
            comboBoxPocetBaudu.SelectedIndex = comboBoxPocetBaudu.Items.IndexOf(Config.Default.baudu.ToString());
            StatusNeaktivni(bCZ ? "Načítám nastavení" : "Loading settings");
            toolStripStatusLabelVerze.Text = (bCZ ? "Verze: " : "Version: ") + verzeProgramu;
            // The update check runs synchronously during loading and only when the setting is
            // enabled, so a slow network delays the rest of this method.
            if (nastaveni.Get<bool>("progKontrolaAktualizaci"))
            {
                KontrolaAktualizace();
            }
            // A file given on the command line is opened after settings are loaded, because
            // ZpracujSoubor and the imports it calls use bCZ and the tabs.
            if (!string.IsNullOrEmpty(argSoubor))
            {
                ZpracujSoubor(argSoubor);
            }
            if (!string.IsNullOrEmpty(Config.Default.posledni_port))
            {
                // komPripojeni 1 only preselects the last saved port and 2 also connects to it.
                // Any other value, or a saved port missing from the current list, leaves the
                // choice to the user.
                if (nastaveni.Get<int>("komPripojeni") == 1)
                {
                    if (comboBoxPortDesky.Items.Contains(Config.Default.posledni_port))
                        comboBoxPortDesky.SelectedIndex = comboBoxPortDesky.Items.IndexOf(Config.Default.posledni_port);
                }
                else if (nastaveni.Get<int>("komPripojeni") == 2)
                {
                    if (comboBoxPortDesky.Items.Contains(Config.Default.posledni_port))
                    {
                        comboBoxPortDesky.SelectedIndex = comboBoxPortDesky.Items.IndexOf(Config.Default.posledni_port);

                        //otevřít port
                        buttonDeskaPripojit_Click(this, EventArgs.Empty);
                    }
                }
            }

            // Each order-code combo box starts on its first item.
            comboBoxStoupani.SelectedIndex = 0;
            comboBoxTypMotoru.SelectedIndex = 0;
            comboBoxPripojeniMotoru.SelectedIndex = 0;
            comboBoxVelikost.SelectedIndex = 0;
            DoplneniKeybinduDoTooltipu();
        }

        #region Status

        /// <summary>
        /// Pairs with StatusNeaktivni: the same task text gets a "Working" or "Finished" suffix,
        /// for example "Loading settings - Working" and then "Loading settings - Finished".
        /// </summary>
        private void StatusAktivni(string prace)
        {
            toolStripStatusLabelProcenta.Text = prace + (bCZ ? " - Pracuji" : " - Working");
            // Refresh forces an immediate repaint, because the work that follows usually blocks
            // the UI thread.
            statusStripInfo.Refresh();
        }

        private void StatusNeaktivni(string prace)
        {
            toolStripStatusLabelProcenta.Text = prace + (bCZ ? " - Dokončeno" : " - Finished");
            statusStripInfo.Refresh();
        }
        #endregion


        /// <summary>
        /// Rebuilds the port list, detects that the connected board vanished and reapplies the
        /// saved-port preference. It runs at start-up and again on every device change.
        /// </summary>
        private void VypisUSBPorty()
        {
            comboBoxPortDesky.Items.Clear();
            //Vypisování USB portů
            String[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                comboBoxPortDesky.Items.Add(port);
            }
            comboBoxPortDesky.Refresh();
            // A non-empty nazevPortu means a board is connected. If its port is no longer listed,
            // the board is treated as unplugged: the first tab is selected, an error is shown, the
            // board object is shut down and released, and the name is cleared so the next event
            // does not report it again.
            if (!string.IsNullOrEmpty(nazevPortu))
            {
                if (!(comboBoxPortDesky.Items.Contains(nazevPortu)))
                {
                    buttonDeskaOdpojit.Enabled = false;
                    tabControlHlavni.SelectTab(0);
                    MessageBox.Show(bCZ ? "Deska byla odpojena!" : "The board was disconnected!", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    toolStripStatusLabelPripojeni.Text = bCZ ? "Pohon není připojen" : "Board is not connected";
                    toolStripStatusLabelPripojeni.ForeColor = Color.Red;
                    deska.Dekonstruktor();
                    deska = null;
                    nazevPortu = "";
                }
            }
            // Requires a selected baud rate, so this branch stays off until Form1_Load has applied
            // the saved rate.
            if (!string.IsNullOrEmpty(Config.Default.posledni_port) && comboBoxPocetBaudu.SelectedIndex != -1)
            {
                if (nastaveni.Get<int>("komPripojeni") == 1)
                {
                    if (comboBoxPortDesky.Items.Contains(Config.Default.posledni_port))
                        comboBoxPortDesky.SelectedIndex = comboBoxPortDesky.Items.IndexOf(Config.Default.posledni_port);
                }
                else if (nastaveni.Get<int>("komPripojeni") == 2)
                {
                    if (comboBoxPortDesky.Items.Contains(Config.Default.posledni_port))
                    {
                        comboBoxPortDesky.SelectedIndex = comboBoxPortDesky.Items.IndexOf(Config.Default.posledni_port);

                        //otevřít port
                        buttonDeskaPripojit.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to Win32_DeviceChangeEvent through WMI. Start does not block, so DoWork
        /// returns at once, and events then arrive on a WMI thread instead of this worker.
        /// </summary>
        private void backgroundWorkerUSB_DoWork(object sender, DoWorkEventArgs e)
        {
            WqlEventQuery q = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent");
            ManagementEventWatcher w = new ManagementEventWatcher(q);
            w.EventArrived += new EventArrivedEventHandler(USBPripojeniOdpojeni);
            w.Start();
        }

        private void USBPripojeniOdpojeni(object sender, EventArrivedEventArgs e)
        {
            // Invoke moves the port refresh onto the UI thread and waits for it, because
            // VypisUSBPorty changes controls and may show a message box.
            this.comboBoxPortDesky.Invoke((MethodInvoker)delegate
            {
                VypisUSBPorty();
            });
        }
        /// <summary>
        /// Opens a file by its extension: sequencer, register or log import, each followed by a
        /// switch to a main tab chosen by index.
        /// </summary>
        private void ZpracujSoubor(string cesta)
        {
            if (string.IsNullOrEmpty(cesta))
                return;

            // EndsWith here is case-sensitive, so a name ending in ".EPSEQ" is not matched and
            // falls through to the unsupported-type message.
            if (cesta.EndsWith(".epseq"))
            {
                ImportSouborSekvencer(cesta);
                tabControlHlavni.SelectTab(3);
                return;
            }
            else if (cesta.EndsWith(".epreg"))
            {
                ImportSouborRegistry(cesta, true);
                tabControlHlavni.SelectTab(2);
                return;
            }
            else if (cesta.EndsWith(".eplog"))
            {
                ImportSouborLog(cesta);
                tabControlHlavni.SelectTab(4);
                return;
            }
            else
            {
                // Reached for any other extension; nothing is imported and the selected tab stays
                // unchanged.
                MessageBox.Show(bCZ ? "Typ souboru není podporován tímto programem." : "The file type is not supported by this program.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }
    }
}
