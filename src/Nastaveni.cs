/*
 * Settings dialog that shows and edits persisted application options held in Config.Default. The
 * dictionary built by VytvorNastaveni maps each Config key to the control that shows it and to a
 * default value, and the runtime type of that default decides how the value is shown and stored: a
 * bool goes to Checked, an int to SelectedIndex, the two enums to radio groups, a ZkratkaConfig to
 * button text and a Color to a panel's BackColor. The Load handler rebuilds the controls in the
 * chosen language and fills them from Config while bFormLoaded is false. After that, the change
 * handlers, the shortcut capture in KeyDown, the reset and the import each write back to Config
 * and call Save at once. Export and import move the same key|value lines through an AES stream to
 * and from a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace ElektrickePohony
{
    /// <summary>
    /// One instance can be shown again and again. Each Load rebuilds its controls and its settings
    /// map, so fields that point at controls are only valid after the last Load.
    /// </summary>
    public class Nastaveni : Form
    {
        #region Vyber nastaveni

        /// <summary>
        /// Pairs a settings control with the default for its Config key. Both are dynamic so the
        /// same loops can set Checked, SelectedIndex, Text or BackColor without casting to a
        /// concrete control type.
        /// </summary>
        private struct Moznost
        {
            /// <summary>
            /// Null for the two enum settings, whose values are spread over several radio buttons
            /// instead of one control.
            /// </summary>
            public dynamic Prvek;
            /// <summary>
            /// Besides being the reset value, its runtime type (bool, int, enum, ZkratkaConfig or
            /// Color) is the tag every loop here switches on. A new setting therefore needs a
            /// default of one of these types.
            /// </summary>
            public dynamic DefaultniHodnota;
        }

        /// <summary>
        /// Keys are the exact Config property names. Export writes them into the file and import
        /// looks rows up by them, so renaming a key breaks reading older exported files.
        /// </summary>
        private Dictionary<string, Moznost> nastaveni;
        /// <summary>
        /// Tab pages of the calling form; only their Text is used, to fill the tab choice combo box
        /// on every Load.
        /// </summary>
        TabControl.TabPageCollection parentTabs;
        /// <summary>
        /// Plain cast of the stored object, so T must match the stored type exactly; for a boxed
        /// value type a different T throws InvalidCastException.
        /// </summary>
        public T Get<T>(string key) => (T)Config.Default[key];
        /// <summary>
        /// Unlike the handlers below, this writes without calling Config.Default.Save.
        /// </summary>
        public void Set<T>(string key, T value) => Config.Default[key] = value;

        /// <summary>
        /// Must run after InitializeComponent, because it captures references to the controls that
        /// call has just created. Run before it, it would hold nulls or the disposed controls of
        /// the previous Load.
        /// </summary>
        private void VytvorNastaveni()
        {
            // Key prefixes carry meaning elsewhere. KeyDown picks the duplicate-check group by
            // "regKlavesovaZkratka" or "sekKlavesovaZkratka", and buttonZrusitKeybind_Click finds
            // the entry by removing "KlavesovaZkratka" from the key. A new shortcut entry must
            // follow both patterns.
            this.nastaveni = new Dictionary<string, Moznost>()
            {
                { "progKontrolaAktualizaci", new Moznost { Prvek = this.checkBoxProgKontrolaAktualizaci, DefaultniHodnota = true } },
                { "progUpozorneniAktualizace", new Moznost { Prvek = this.checkBoxProgUpozorneniAktualizace, DefaultniHodnota = true } },
                { "progPrepnutiZalozka", new Moznost { Prvek = this.comboBoxProgPrepnutiZalozka, DefaultniHodnota = 0 } },
                { "progPrepnutiPo", new Moznost { Prvek = null, DefaultniHodnota = progPrepnutiPo.NEPREPINAT } },
                { "komZapisDoAuditu", new Moznost { Prvek = this.checkBoxKomZapisDoAudit, DefaultniHodnota = false}},
                { "komZapisChybDoAuditu", new Moznost { Prvek = this.checkBoxKomZapisChybDoAudit, DefaultniHodnota = false}},
                { "komPripojeni", new Moznost { Prvek = null, DefaultniHodnota = komPripojeni.PREDVOLBA } },
                { "opObnovitPoPrepnuti", new Moznost { Prvek = this.checkBoxOPObnovitPoPrepnuti, DefaultniHodnota = true } },
                { "opSpustitCasovacPoPrepnuti", new Moznost { Prvek = this.checkBoxSpustitCasovacPoPrepnuti, DefaultniHodnota = true } },
                { "opObnoveni", new Moznost { Prvek = this.comboBoxOPObnoveni, DefaultniHodnota = 3} },
                { "regPrenacistPredSloucenim", new Moznost { Prvek = this.checkBoxRegPrenacistPredSloucenim, DefaultniHodnota = true } },
                { "regBarvaRozdiluVeSlouceni", new Moznost { Prvek = this.panelRegBarvaZvyrazneniSlouceni, DefaultniHodnota = Color.Orange } },
                { "regPovolitKlavesoveZkratky", new Moznost { Prvek = this.checkBoxRegPovolitKlavesoveZkratky, DefaultniHodnota = true } },
                { "regKlavesovaZkratkaUprava1", new Moznost { Prvek = this.buttonRegUprava1, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.Enter)} },
                { "regKlavesovaZkratkaUprava2", new Moznost { Prvek = this.buttonRegUprava2, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.Space) } },
                { "regKlavesovaZkratkaObnoveniHodnot", new Moznost { Prvek = this.buttonRegObnoveniHodnot, DefaultniHodnota = new ZkratkaConfig(true, false, false, (int)Keys.F5) } },
                { "regKlavesovaZkratkaObnoveniRadku", new Moznost { Prvek = this.buttonRegObnoveniRadku, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.F5) } },
                { "sekDalsiRadekPoUprave", new Moznost { Prvek = this.checkBoxSekDalsiRadekPoUprave, DefaultniHodnota = true } },
                { "sekZvyraznitJumpToLine", new Moznost {Prvek = this.checkBoxSekZvyraznitJumpToLine, DefaultniHodnota = true} },
                { "sekZvyrazneniJumpToLine", new Moznost { Prvek = this.panelSekBarvaZvyrazneniJTL, DefaultniHodnota = Color.Yellow } },
                { "sekPovolitKlavesoveZkratky", new Moznost { Prvek = this.checkBoxSekPovolitKlavesoveZkratky, DefaultniHodnota = true } },
                { "sekKlavesovaZkratkaUprava1", new Moznost { Prvek = this.buttonSekUprava1, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.Enter)} },
                { "sekKlavesovaZkratkaUprava2", new Moznost { Prvek = this.buttonSekUprava2, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.Space)} },
                { "sekKlavesovaZkratkaVlozitPod", new Moznost { Prvek = this.buttonSekVlozitPod, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.Insert)} },
                { "sekKlavesovaZkratkaVymazat", new Moznost { Prvek = this.buttonSekVymazat, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.Delete)} },
                { "sekKlavesovaZkratkaVymazatPod", new Moznost { Prvek = this.buttonSekVymazatPod, DefaultniHodnota = new ZkratkaConfig(true, false, false, (int)Keys.Delete)} },
                { "sekKlavesovaZkratkaVlozitEOC", new Moznost { Prvek = this.buttonSekVlozitEOC, DefaultniHodnota = new ZkratkaConfig(false, false, false, (int)Keys.End)} },
                { "sekNenahravatZaEOC", new Moznost { Prvek = this.checkBoxSekNenahravazZaEOC, DefaultniHodnota = false } },
                { "sekNenacitatZaEOC", new Moznost { Prvek = this.checkBoxSekNenacitatZaEOC, DefaultniHodnota = false } }
            };
        }

        #endregion

        /// <summary>
        /// Chooses the culture for resources and the language of message box texts; true selects
        /// "cs", false "en".
        /// </summary>
        private bool bCZ = false;
        /// <summary>
        /// Gate for all change handlers. Setting a control's value raises its change event, so
        /// while Load fills the controls this stays false, and the handlers do not write the values
        /// they are only displaying back to Config.
        /// </summary>
        private bool bFormLoaded = false;
        /// <summary>
        /// True from a click on a shortcut button until Escape, a completed non-modifier key, a
        /// rejected duplicate or a clear of that same shortcut.
        /// </summary>
        private bool cekaKeybind = false;
        /// <summary>
        /// The three modifier flags only build the partial text shown while waiting, e.g. Ctrl then
        /// Shift shows "Ctrl + Shift + "; the stored shortcut takes its modifiers from the final
        /// KeyEventArgs instead.
        /// </summary>
        private bool modifierCtrl = false;
        private bool modifierAlt = false;
        private bool modifierShift = false;
        /// <summary>
        /// Display text of the last captured combination, e.g. "Ctrl + F5", which is copied to the
        /// button once the shortcut is stored.
        /// </summary>
        private string key = "";
        /// <summary>
        /// The shortcut button currently waiting for keys, null when none is. Its Name both selects
        /// the duplicate-check group and, through GetKeyByControlName, finds the Config key to
        /// write.
        /// </summary>
        private Button buttonPosledniKeybind;

        /// <summary>
        /// Vytvoreni noveho dialogu, ktery pouziva soubory v designeru.
        /// POZOR! Toto se volaji pouze pri otevreni dialogu s vytvorenim jeho instance.
        /// </summary>
        /// <param name="cz">True=cestina, False=angina</param>
        /// <param name="tabs">Kolekce zalozek z formulare</param>
        public Nastaveni(bool cz, TabControl.TabPageCollection tabs)
        {
            // Stored before InitializeComponent so the culture below is already set when the
            // resource manager loads captions.
            this.bCZ = cz;

            #region Lokalizace UI do angliny
            // ComponentResourceManager in InitializeComponent reads resources for the current UI
            // culture of this thread. The culture therefore has to be set before that call for
            // captions to come out in Czech or English.
            if (this.bCZ)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("cs");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            #endregion

            // Creates the controls and subscribes Load and KeyDown. Nastaveni_Load runs this
            // again, so the controls built here are replaced before the dialog is first seen.
            this.InitializeComponent();
            this.VytvorNastaveni();
            // Only kept here; the combo box is filled from these tabs in Load, after the controls
            // are rebuilt.
            this.parentTabs = tabs;
        }

        /// <summary>
        /// Pokud je dialog otevren pres ShowDialog vicekrat, bez znovu vytvoreni instance, funkce.
        /// </summary>
        /// <param name="cz">True=cestina, False=angina</param>
        /// <param name="tabs">Kolekce zalozek z formulare</param>
        public DialogResult ShowDialog(bool cz, TabControl.TabPageCollection tabs)
        {
            // A new overload beside Form.ShowDialog, not an override. The language and tabs given
            // here take effect because Load runs again on each showing, re-applies the culture and
            // rebuilds the controls.
            this.bCZ = cz;
            this.parentTabs = tabs;
            // Blocks until the dialog closes; all settings have already been saved by the handlers
            // by then, whatever the result.
            return base.ShowDialog();
        }

        /// <summary>
        /// Akce pri otevreni dialogu a zavolani funkce Show
        /// </summary>
        private void Nastaveni_Load(object sender, EventArgs e)
        {
            #region Lokalizace UI do angliny
            // Re-applied here because Load, not the constructor, rebuilds the controls, and the
            // language may have changed through ShowDialog(bool, tabs).
            if (this.bCZ)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("cs");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            #endregion

            // Lokalne se nastavi defaultni hodnota pri spusteni dialogu
            this.bFormLoaded = false;

            // Provede se reset pro jistotu
            // Clear only removes the old controls, so they are disposed first.
            this.tableLayoutPanel1.Dispose();
            // Leaves the form with no child controls, so the call below adds a fresh
            // tableLayoutPanel1 rather than a second one beside the old one.
            this.Controls.Clear();
            // Clearing the controls and running InitializeComponent again reloads every caption
            // from the resources in the culture set just above. This lets one instance reopen in
            // another language through ShowDialog(bool, tabs). InitializeComponent subscribes
            // Load and KeyDown again, so the form's present subscriptions are dropped first.
            this.Load -= this.Nastaveni_Load;
            // Without these two removals each reopening would add one more subscription, and
            // KeyDown would then handle every key once per past showing.
            this.KeyDown -= this.Nastaveni_KeyDown;
            // Creates new controls and subscribes their events again; none of the old control
            // references stay valid.
            this.InitializeComponent();
            // Rebuilds the map so every entry points at the new controls; the previous map still
            // refers to the disposed ones.
            this.VytvorNastaveni();

            // Pridani nazvu zalozek z formulare
            this.comboBoxProgPrepnutiZalozka.Items.Clear();
            // Items are filled before the stored index is applied, so the saved SelectedIndex must
            // be below the number of tabs passed in.
            foreach (TabPage tab in this.parentTabs)
            {
                // Only the tab caption is stored as the item; the setting itself keeps the index,
                // not the text.
                this.comboBoxProgPrepnutiZalozka.Items.Add(tab.Text);
            }

            // Projde se cely Dictionary s nastavenimi pro otevreni dialogu
            foreach (KeyValuePair<string, Moznost> kvp in this.nastaveni)
            {
                // Null for the enum entries, which the branches below handle without touching
                // prvek.
                dynamic prvek = kvp.Value.Prvek;

                // Zjisteni typu promenne z nastaveni
                Type type = kvp.Value.DefaultniHodnota.GetType();

                // Pokud se jedna o boolovskou promennou (CheckBox.Checked)
                if (type == typeof(bool))
                {
                    // Nastaveni pomoci vyberu metody pomoci stringu
                    prvek.GetType().InvokeMember(
                        "Checked",
                        System.Reflection.BindingFlags.SetProperty,
                        null,
                        prvek,
                        new dynamic[] { (bool)Config.Default[kvp.Key] }
                        );
                }
                else if (type == typeof(int))
                {
                    // Nastaveni pomoci vyberu metody pomoci stringu
                    prvek.GetType().InvokeMember(
                        "SelectedIndex",
                        System.Reflection.BindingFlags.SetProperty,
                        null,
                        prvek,
                        new dynamic[] { (int)Config.Default[kvp.Key] }
                        );
                }
                else if (type == typeof(progPrepnutiPo))
                {
                    // Each enum value checks one radio button, and the radio group unchecks the
                    // others. A value outside the four cases leaves the radios as
                    // InitializeComponent created them.
                    switch ((progPrepnutiPo)Config.Default[kvp.Key])
                    {
                        case progPrepnutiPo.NEPREPINAT:
                            // Raises CheckedChanged, but bFormLoaded is still false here, so the
                            // handler returns without saving.
                            this.radioButtonProgPrepinaniNeprepinat.Checked = true;
                            break;
                        case progPrepnutiPo.PO_PRIPOJENI:
                            this.radioButtonProgPrepinaniDeska.Checked = true;
                            break;
                        case progPrepnutiPo.PO_POHONU:
                            this.radioButtonProgPrepinaniPohon.Checked = true;
                            break;
                        case progPrepnutiPo.PO_PRIPOJENI_A_POHON:
                            this.radioButtonProgPrepinaniDeskaPohon.Checked = true;
                            break;
                    }
                }
                else if (type == typeof(komPripojeni))
                {
                    // Same pattern as the progPrepnutiPo group: the stored value picks one of the
                    // three radio buttons of groupBox9.
                    switch ((komPripojeni)Config.Default[kvp.Key])
                    {
                        case komPripojeni.NEPOKOUSET:
                            this.radioButtonKomPripojeniNepokouset.Checked = true;
                            break;
                        case komPripojeni.PREDVOLBA:
                            this.radioButtonKomPripojeniPredvolba.Checked = true;
                            break;
                        case komPripojeni.PRIPOJENI:
                            this.radioButtonKomPripojeniPokusit.Checked = true;
                            break;
                    }
                }
                // Pokud se jedna o zkratku apliace
                else if (type == typeof(ZkratkaConfig))
                {
                    // Zjisteni zda je zkratka prazdna
                    if (Config.Default[kvp.Key].ToString().Split(';')[3] == "0")
                    {
                        // A fourth ';'-separated field of "0" in the stored text counts as an
                        // empty shortcut. buttonZrusitKeybind_Click stores exactly that, a
                        // ZkratkaConfig built with key code 0, and the button shows "-" for it.
                        prvek.Text = "-";
                    }
                    else
                    {
                        // Otherwise the button caption is the readable form of the stored
                        // combination, e.g. the Ctrl+F5 default of
                        // regKlavesovaZkratkaObnoveniHodnot.
                        prvek.Text = ((ZkratkaConfig)Config.Default[kvp.Key]).GetHumanReadable();
                    }
                }
                // Pokud se jedna o barvu
                else if (type == typeof(Color))
                {
                    // Nastaveni barvy na tlacitku
                    prvek.BackColor = (Color)Config.Default[kvp.Key];
                }
            }

            // Set only after every control holds its stored value. From here on, user edits and
            // programmatic sets (reset, import) both reach the save handlers.
            this.bFormLoaded = true;
        }

        /// <summary>
        /// Klavesova zkratka pro inicializaci hledani nejake zkratky pro klavesovou zkratku
        /// </summary>
        private void Nastaveni_KeyDown(object sender, KeyEventArgs e)
        {
            // Pokud program caka na jakykoliv keybind
            if (this.cekaKeybind)
            {
                // Pokud se zrusi zadavani keybindu
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape cancels without saving. The button shows the stored shortcut again
                    // ("-" when empty), since the modifiers typed so far may have overwritten its text.
                    this.key = "";
                    // Stops the capture before the button is released, so further keys reach no
                    // button until a shortcut button is clicked again.
                    this.cekaKeybind = false;
                    // Looks up the Config key by the button's name, e.g. "buttonSekVymazat" gives
                    // "sekKlavesovaZkratkaVymazat".
                    string klic = this.GetKeyByControlName(this.buttonPosledniKeybind.Name);
                    // Shows the stored shortcut again with the same empty-means-"-" rule as Load,
                    // since the modifier keys pressed so far have overwritten the caption.
                    this.buttonPosledniKeybind.Text = Config.Default[klic].ToString().Split(';')[3] == "0" ? "-" : ((ZkratkaConfig)Config.Default[klic]).GetHumanReadable();
                    // BlanchedAlmond marks a button waiting for keys; returning to the default
                    // Control colour shows the capture has ended.
                    this.buttonPosledniKeybind.BackColor = Color.FromKnownColor(KnownColor.Control);
                    // Released last, because the lines above still need the button's name and
                    // properties.
                    this.buttonPosledniKeybind = null;
                }

                // Pokud se jedna o jakykoliv modifier zkratky
                else if ((e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Control || e.KeyCode == Keys.LControlKey || e.KeyCode == Keys.RControlKey))
                {
                    // A modifier alone only updates the caption and keeps waiting; the shortcut is
                    // completed by the next non-modifier key.
                    this.modifierCtrl = true;
                    // Ctrl is always listed first, so pressing Shift then Ctrl still reads "Ctrl +
                    // Shift + ".
                    this.buttonPosledniKeybind.Text = "Ctrl + " + (this.modifierAlt ? "Alt + " : "") + (this.modifierShift ? "Shift + " : "");
                }
                else if ((e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Shift || e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey))
                {
                    // Shift does not end the capture; it only updates the caption and keeps
                    // waiting.
                    this.modifierShift = true;
                    // Shift is placed last to keep the same Ctrl, Alt, Shift order as the final
                    // text built from e.Control, e.Alt and e.Shift.
                    this.buttonPosledniKeybind.Text = (this.modifierCtrl ? "Ctrl + " : "") + (this.modifierAlt ? "Alt + " : "") + "Shift + ";
                }
                else if ((e.KeyCode == Keys.Menu || e.KeyCode == Keys.Alt))
                {
                    // Keys.Menu is the key code Windows reports for Alt pressed on its own.
                    this.modifierAlt = true;
                    // Alt stays in the middle of the caption, between Ctrl and Shift.
                    this.buttonPosledniKeybind.Text = (this.modifierCtrl ? "Ctrl + " : "") + "Alt + " + (this.modifierShift ? "Shift + " : "");
                }
                else
                {
                    // Ulozi se zkratka pro zobrazeni
                    // The modifiers are those held with this key, so one pressed and released
                    // before it does not count.
                    this.key = (e.Control ? "Ctrl + " : "") + (e.Alt ? "Alt + " : "") + (e.Shift ? "Shift + " : "") + e.KeyCode.ToString();

                    // Ukonci se cekani na keybind zkratku
                    this.cekaKeybind = false;

                    // Vytvori se nova instance keybind zkratky
                    ZkratkaConfig keybind = new ZkratkaConfig(e.Control, e.Alt, e.Shift, (int)e.KeyCode);


                    // Kontrola duplikatu pro zkratky Registru
                    if (this.buttonPosledniKeybind.Name.StartsWith("buttonReg"))
                    {
                        // The new combination is compared, as ToString text, with every other
                        // shortcut of the same editor group. Groups are separate, so the same keys
                        // may be used once in each.
                        foreach (KeyValuePair<string, Moznost> kvp in this.nastaveni.Where((kvp) => kvp.Key.StartsWith("regKlavesovaZkratka") && (object)kvp.Value.Prvek != this.buttonPosledniKeybind))
                        {
                            // Comparing the ToString text compares the whole combination,
                            // modifiers and key. Example: regKlavesovaZkratkaUprava1 holds Enter,
                            // and the user presses Enter for buttonRegObnoveniRadku; the texts
                            // match and the capture is cancelled.
                            if (Config.Default[kvp.Key].ToString() == keybind.ToString())
                            {
                                // A duplicate leaves Config untouched; only the capture state and
                                // the button are reset before the message.
                                this.key = "";
                                this.cekaKeybind = false;
                                // Restores the caption of the stored shortcut that the user tried
                                // to replace.
                                this.buttonPosledniKeybind.Text = ((ZkratkaConfig)Config.Default[this.GetKeyByControlName(buttonPosledniKeybind.Name)]).GetHumanReadable();
                                this.buttonPosledniKeybind.BackColor = Color.FromKnownColor(KnownColor.Control);
                                this.buttonPosledniKeybind = null;
                                // Shown after the button is released, so the modal box cannot land
                                // in the middle of a capture.
                                MessageBox.Show(this.bCZ ? "Tato kombinace kláves již je použita pro jinou akci." : "This key combination is already used for some action.", this.bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning skips the save and also the final e.Handled, as the
                                // key press was rejected.
                                return;
                            }
                        }
                    }
                    // Kontrola duplikatu pro zkratky Sekvencniho editoru
                    else if (this.buttonPosledniKeybind.Name.StartsWith("buttonSek"))
                    {
                        // Only other sek shortcuts are compared, so a combination already used by
                        // a reg shortcut is accepted here.
                        foreach (KeyValuePair<string, Moznost> kvp in this.nastaveni.Where((kvp) => kvp.Key.StartsWith("sekKlavesovaZkratka") && (object)kvp.Value.Prvek != this.buttonPosledniKeybind))
                        {
                            // Same text comparison as the reg group: the default
                            // sekKlavesovaZkratkaVymazat (Delete) and
                            // sekKlavesovaZkratkaVymazatPod (Ctrl+Delete) differ only in their
                            // Ctrl flag, and that is enough.
                            if (Config.Default[kvp.Key].ToString() == keybind.ToString())
                            {
                                // Rejecting the duplicate clears the capture the same way as the
                                // reg branch above.
                                this.key = "";
                                this.cekaKeybind = false;
                                // Shows the shortcut that stays stored for this button.
                                this.buttonPosledniKeybind.Text = ((ZkratkaConfig)Config.Default[this.GetKeyByControlName(buttonPosledniKeybind.Name)]).GetHumanReadable();
                                this.buttonPosledniKeybind.BackColor = Color.FromKnownColor(KnownColor.Control);
                                this.buttonPosledniKeybind = null;
                                // The message text follows bCZ, like every other message box in
                                // this dialog.
                                MessageBox.Show(this.bCZ ? "Tato kombinace kláves již je použita pro jinou akci." : "This key combination is already used for some action.", this.bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Ends the handler without writing the rejected combination.
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Every shortcut button created in InitializeComponent has a name starting
                        // with buttonReg or buttonSek; a button with any other name stores
                        // nothing.
                        return;
                    }

                    // Ulozi se zkratka do nastaveni
                    Config.Default[this.GetKeyByControlName(buttonPosledniKeybind.Name)] = keybind;
                    // The shortcut is saved straight away, before the dialog closes, like every
                    // other setting here.
                    Config.Default.Save();

                    // Uvolnime promenne pro modifier klavesy
                    this.modifierCtrl = false;
                    // Cleared so the next capture starts with no modifiers shown in its caption.
                    this.modifierAlt = false;
                    // The last of the three modifier flags; all three start false again for the
                    // next capture.
                    this.modifierShift = false;

                    // Vratime status barvu tlacitka a zmenime text
                    this.buttonPosledniKeybind.Text = key;
                    // Same end-of-capture reset as in the Escape branch.
                    this.buttonPosledniKeybind.BackColor = Color.FromKnownColor(KnownColor.Control);
                    // From here a plain key press is no longer treated as a shortcut.
                    this.buttonPosledniKeybind = null;
                }

                // Vynuti se modifier klavesa
                e.Handled = true;
            }
        }

        #region Events

        /// <summary>
        /// Zjisteni nazvu key v dictionary nebo prvku podle jmena
        /// </summary>
        /// <returns>Nazev key v dictionary</returns>
        private string GetKeyByControlName(string name)
        {
            // Projde se cely Dictionary s nastavenimi pro otevreni dialogu
            foreach (KeyValuePair<string, Moznost> kvp in this.nastaveni)
            {
                // Pokud byl element nalezeny v Dictionary
                if (kvp.Value.Prvek != null && kvp.Value.Prvek.Name == name)
                {
                    // Vraceni stringu
                    return kvp.Key;
                }
            }

            // Vraceni neuspesneho stringu
            return null;
        }

        /// <summary>
        /// Akce kdyz se energuje prepinac
        /// </summary>
        private void checkBox_CheckChanged(object sender, EventArgs e)
        {
            // Pokud neni formular jeste nacteny, nechci aby se nastaveni zmenilo jeste pred nactenim
            if (!this.bFormLoaded)
            {
                // Load assigns Checked to every checkbox; without this return those assignments
                // would be written back and saved with no user change.
                return;
            }

            // Vytvoreni lokalni kopie sendera
            CheckBox s = (CheckBox)sender;

            // Aktualizace zmeny v properties
            Config.Default[this.GetKeyByControlName(s.Name)] = s.Checked;
            // Each checkbox edit is saved on its own; no OK button is needed for it to persist.
            Config.Default.Save();
        }

        /// <summary>
        /// Akce kdyz se zmeni hodnota v ComboBoxu
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pokud neni formular jeste nacteny, nechci aby se nastaveni zmenilo jeste pred nactenim
            if (!this.bFormLoaded)
            {
                // Load sets SelectedIndex on both combo boxes, which raises this event; the guard
                // keeps those assignments from being saved.
                return;
            }

            // Vytvoreni lokalni kopie sendera
            ComboBox s = (ComboBox)sender;

            // Aktualizace zmeny v properties
            Config.Default[this.GetKeyByControlName(s.Name)] = s.SelectedIndex;
            // Shared by both combo boxes: the sender's Name picks the Config key, e.g.
            // "comboBoxOPObnoveni" gives "opObnoveni".
            Config.Default.Save();
        }

        /// <summary>
        /// Ulozeni hodnoty nastaveni pro prepnuti zmeny zalozek po energuti prepinacu
        /// </summary>
        private void radioButtonRegPrepnout_CheckedChanged(object sender, EventArgs e)
        {
            // Pokud neni formular jeste nacteny, nechci aby se nastaveni zmenilo jeste pred nactenim
            if (!this.bFormLoaded)
            {
                // Skips the radio changes made while Load restores the stored choice.
                return;
            }

            // Lokalni promenna ke zjisteni prepinace po kterem to prepne
            progPrepnutiPo po = progPrepnutiPo.NEPREPINAT;

            // Zjisteni po jake podminku se to ma prepnout
            if (this.radioButtonProgPrepinaniDeska.Checked)
            {
                // All four radios share this handler. Checking one also unchecks the previous one,
                // so the handler usually runs twice, and both runs read the same checked radio, so
                // both store the same value.
                po = progPrepnutiPo.PO_PRIPOJENI;
            }
            else if (this.radioButtonProgPrepinaniPohon.Checked)
            {
                // The radios are tested in turn; the first checked one sets the value.
                po = progPrepnutiPo.PO_POHONU;
            }
            else if (this.radioButtonProgPrepinaniDeskaPohon.Checked)
            {
                // If none of these three is checked, the value stays NEPREPINAT, which matches the
                // fourth radio.
                po = progPrepnutiPo.PO_PRIPOJENI_A_POHON;
            }

            // Ulozime zmenu v nastaveni
            Config.Default["progPrepnutiPo"] = (int)po;
            // Stored as the enum's underlying int; export then writes this number and import reads
            // it back with int.Parse.
            Config.Default.Save();
        }
        /// <summary>
        /// Aktualizace nastaveni pokusu sit se pripojit po vypnuti komunikace
        /// </summary>
        private void radioButtonKomPripojeni_CheckedChanged(object sender, EventArgs e)
        {
            // Pokud neni formular jeste nacteny, nechci aby se nastaveni zmenilo jeste pred nactenim
            if (!this.bFormLoaded)
            {
                // Skips the radio changes made while Load restores the stored choice.
                return;
            }

            // Lokalni promenna ke zjisteni prepinace po kterem to prepne
            komPripojeni com = komPripojeni.NEPOKOUSET;

            // Zjisteni po jake podminku se to ma prepnout
            if (this.radioButtonKomPripojeniPredvolba.Checked)
            {
                // Three radios share this handler; NEPOKOUSET stays as the result when neither of
                // the other two is checked.
                com = komPripojeni.PREDVOLBA;
            }
            else if (this.radioButtonKomPripojeniPokusit.Checked)
            {
                // PRIPOJENI comes from radioButtonKomPripojeniPokusit, the third radio of the
                // group.
                com = komPripojeni.PRIPOJENI;
            }

            // Ulozime zmenu v nastaveni
            Config.Default["komPripojeni"] = (int)com;
            // Written as an int under the fixed key "komPripojeni", since these radios have no
            // entry of their own in the map for GetKeyByControlName.
            Config.Default.Save();
        }

        /// <summary>
        /// Akce pro vybrani noveho barevneho vzhledu u panelu
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            // Ziskani odkazu na panel
            Panel s = (Panel)sender;

            // Nastaveni atributu v colorDialogu
            this.colorDialog.Color = s.BackColor;
            // colorDialog is shared by both colour panels, so it is set up on every click and
            // starts from the colour the clicked panel shows.
            this.colorDialog.AnyColor = true;
            // Both this and the line above are set on each click, so the dialog behaves the same
            // for either panel.
            this.colorDialog.SolidColorOnly = true;
            // Lets the user open the custom colour part of the dialog, not only the basic palette.
            this.colorDialog.AllowFullOpen = true;

            // Pokud uzivatel potvrdil zmenu barvy (OK)
            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Nastaveni nove barvy na panel
                s.BackColor = this.colorDialog.Color;

                // Aktualizace zmeny v properties
                Config.Default[this.GetKeyByControlName(s.Name)] = this.colorDialog.Color;
                // Cancel leaves the panel and Config unchanged; only OK reaches this write. The
                // Name maps the panel to its key, e.g. panelSekBarvaZvyrazneniJTL gives
                // "sekZvyrazneniJumpToLine".
                Config.Default.Save();
            }
        }

        /// <summary>
        /// Akce pro obnoveni vychozich hodnot vsech moznosti
        /// </summary>
        private void buttonObnovitNastaveni_Click(object sender, EventArgs e)
        {

            // Projde se cely Dictionary s nastavenimi pro otevreni dialogu
            foreach (KeyValuePair<string, Moznost> kvp in this.nastaveni)
            {
                // Null for the enum entries, whose branches set radio buttons directly instead.
                dynamic prvek = kvp.Value.Prvek;
                // Bool, int and enum defaults are written only into controls, and their change
                // handlers save them. Those events fire only when a value actually changes, and
                // the controls already show Config, so unchanged values need no write. Shortcut
                // and colour defaults have no such handler and are saved directly below.
                dynamic defaultValue = kvp.Value.DefaultniHodnota;

                // Zjisteni typu promenne z nastaveni
                Type type = kvp.Value.DefaultniHodnota.GetType();

                // Pokud se jedna o boolovskou promennou (CheckBox.Checked)
                if (type == typeof(bool))
                {
                    // Nastaveni pomoci vyberu metody pomoci stringu
                    prvek.GetType().InvokeMember(
                        "Checked",
                        System.Reflection.BindingFlags.SetProperty,
                        null,
                        prvek,
                        new dynamic[] { (bool)defaultValue }
                        );
                }
                else if (type == typeof(int))
                {
                    // Nastaveni pomoci vyberu metody pomoci stringu
                    prvek.GetType().InvokeMember(
                        "SelectedIndex",
                        System.Reflection.BindingFlags.SetProperty,
                        null,
                        prvek,
                        new dynamic[] { (int)defaultValue }
                        );
                }
                else if (type == typeof(progPrepnutiPo))
                {
                    // Checking the default radio raises the group's CheckedChanged handler, which
                    // stores the enum value.
                    switch ((progPrepnutiPo)defaultValue)
                    {
                        case progPrepnutiPo.NEPREPINAT:
                            // Checking this radio unchecks the others in groupBox10 and raises the
                            // shared handler, which saves NEPREPINAT.
                            this.radioButtonProgPrepinaniNeprepinat.Checked = true;
                            break;
                        case progPrepnutiPo.PO_PRIPOJENI:
                            this.radioButtonProgPrepinaniDeska.Checked = true;
                            break;
                        case progPrepnutiPo.PO_POHONU:
                            this.radioButtonProgPrepinaniPohon.Checked = true;
                            break;
                        case progPrepnutiPo.PO_PRIPOJENI_A_POHON:
                            this.radioButtonProgPrepinaniDeskaPohon.Checked = true;
                            break;
                    }
                }
                else if (type == typeof(komPripojeni))
                {
                    // komPripojeni defaults to PREDVOLBA, so the reset checks
                    // radioButtonKomPripojeniPredvolba.
                    switch ((komPripojeni)defaultValue)
                    {
                        case komPripojeni.NEPOKOUSET:
                            this.radioButtonKomPripojeniNepokouset.Checked = true;
                            break;
                        case komPripojeni.PREDVOLBA:
                            this.radioButtonKomPripojeniPredvolba.Checked = true;
                            break;
                        case komPripojeni.PRIPOJENI:
                            this.radioButtonKomPripojeniPokusit.Checked = true;
                            break;

                    }
                }
                // Pokud se jedna o zkratku apliace
                else if (type == typeof(ZkratkaConfig))
                {
                    // Zjisteni zda je zkratka prazdna
                    if (defaultValue.ToString().Split(';')[3] == "0")
                    {
                        // None of the shortcut defaults have key code 0, so this branch is reached
                        // only if a default in VytvorNastaveni is changed to an empty shortcut.
                        prvek.Text = "-";
                    }
                    else
                    {
                        // Shows the default combination, e.g. Enter for both Uprava1 buttons.
                        prvek.Text = ((ZkratkaConfig)defaultValue).GetHumanReadable();
                    }

                    // Ulozeni defaultni hodnoty
                    Config.Default[kvp.Key] = (ZkratkaConfig)defaultValue;
                    // Saved on each entry as it is reset; an exception part-way would leave the
                    // earlier entries reset and the rest as they were.
                    Config.Default.Save();

                }
                // Pokud se jedna o barvu
                else if (type == typeof(Color))
                {
                    // Nastaveni barvy na tlacitku
                    prvek.BackColor = (Color)defaultValue;

                    // Ulozeni defaultni hodnoty
                    Config.Default[kvp.Key] = (Color)defaultValue;
                    // Panel colours have no change handler, so the default is written here, e.g.
                    // Color.Orange for regBarvaRozdiluVeSlouceni.
                    Config.Default.Save();
                }
            }
        }

        /// <summary>
        /// Akce pro otevreni SaveFile dialogu a exportovani nastaveni
        /// </summary>
        private void buttonExportovatNastaveni_Click(object sender, EventArgs e)
        {
            // Nastaveni nazvu do file dialogu
            this.saveFileDialog.FileName = this.bCZ ? "nastaveni" : "settings";

            // Probehnuti a vygenerovani pres dialog
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Covers encryption and the file write; any failure ends in the message box below,
                // and no file is written in that case.
                try
                {
                    // Pole bitu pro zapisani
                    byte[] encryptedBytes;

                    // Vytvoreni Aes dat pro sifrovani
                    using (Aes aesAlg = Aes.Create())
                    {
                        // Import sets the same key bytes; changing this on one side alone makes
                        // files from the other unreadable.
                        aesAlg.Key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_");
                        // The IV is fixed too, so the same settings always export to the same
                        // bytes.
                        aesAlg.IV = Encoding.UTF8.GetBytes("IV_PLACEHOLDER__");
                        // Passes the key and IV explicitly, although they are already set on
                        // aesAlg above.
                        ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                        // The whole encrypted file is built in memory and written in one call only
                        // after encryption has finished.
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            // Disposing the CryptoStream writes the final padded block; until then
                            // the MemoryStream holds incomplete ciphertext.
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                // Text is UTF-8, StreamWriter's default, which StreamReader on
                                // import also assumes.
                                using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                                {
                                    // Napsani stringu z Dictionary a z Config
                                    foreach (KeyValuePair<string, Moznost> kvp in this.nastaveni)
                                    {
                                        // The default's type, not the stored value's, decides
                                        // whether the value needs colour formatting.
                                        Type type = kvp.Value.DefaultniHodnota.GetType();
                                        // Color has no ToString that FromHtml can read back, so
                                        // colours are written as HTML text, a name or a #RRGGBB
                                        // value, and alpha is not kept.
                                        if (type == typeof(Color))
                                        {
                                            // One row per key, e.g.
                                            // "regBarvaRozdiluVeSlouceni|Orange" while the default
                                            // is stored. Import splits on '|', so a value is
                                            // expected to contain no '|'.
                                            streamWriter.Write("{0}|{1}\n", kvp.Key, ColorTranslator.ToHtml((Color)Config.Default[kvp.Key]));
                                        }
                                        else
                                        {
                                            // Uses the stored value's ToString: bools as
                                            // "True"/"False", ints as digits and shortcuts in
                                            // their ';' text, which import hands to
                                            // ZkratkaConfigConverter.
                                            streamWriter.Write("{0}|{1}\n", kvp.Key, Config.Default[kvp.Key]);
                                        }
                                    }
                                }
                            }

                            // Called after the using blocks above have closed, so the final block
                            // is already written; MemoryStream.ToArray still works on a closed
                            // stream.
                            encryptedBytes = memoryStream.ToArray();
                        }
                    }

                    // Overwrites any existing file at the chosen path.
                    File.WriteAllBytes(this.saveFileDialog.FileName, encryptedBytes);
                }
                catch (Exception ex)
                {
                    // Vypsani chyby pokud nastane pri zapisovani
                    MessageBox.Show(this.bCZ ? "Chyba při zápisu do souboru:\n" + ex.Message : "Failed to write to file:\n" + ex.Message, this.bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
        }

        /// <summary>
        /// Akce pro nahrani nastaveni ze souboru hexadecimalnich hodnot
        /// </summary>
        private void buttonImportovatNastaveni_Click(object sender, EventArgs e)
        {
            // Pokud se vybral soubor
            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Any failure below (decryption, a row with an unknown key, bad number or colour
                // text) jumps to the message box. Rows applied before the failure stay applied and
                // saved.
                try
                {
                    // Precteni bytu ze souboru
                    byte[] encryptedBytes = File.ReadAllBytes(this.openFileDialog.FileName);

                    // Desifrovani
                    string decryptedText;

                    using (Aes aesAlg = Aes.Create())
                    {
                        // Must match the export key exactly, or the decryption fails with a
                        // padding error or yields unreadable text.
                        aesAlg.Key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_");
                        // Must match the IV that export uses.
                        aesAlg.IV = Encoding.UTF8.GetBytes("IV_PLACEHOLDER__");
                        // Same explicit key and IV as export, here for decryption.
                        ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                        // The whole file is read into memory first and decrypted from that buffer.
                        using (MemoryStream memoryStream = new MemoryStream(encryptedBytes))
                        {
                            // Read mode decrypts while StreamReader pulls data through it.
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                            {
                                // Reads as UTF-8, matching the writer in export.
                                using (StreamReader streamReader = new StreamReader(cryptoStream))
                                {
                                    // Decryption and padding errors surface here, inside the try.
                                    decryptedText = streamReader.ReadToEnd();
                                }
                            }
                        }
                    }

                    // Projde se kazdy radek v souboru
                    foreach (string row in decryptedText.Split(new string[] { "\n" }, StringSplitOptions.None))
                    {
                        // Pokud neni line prazdna tak to pokracuje dale
                        if (!String.IsNullOrEmpty(row))
                        {
                            // Senepere zaznam na jednotlive segmenty oddelene |
                            string[] splitedRow = row.Split(new string[] { "|" }, StringSplitOptions.None);

                            // Defaultni hodnota dane promenne
                            dynamic defaultValue = this.nastaveni[splitedRow[0]].DefaultniHodnota;

                            // Prvek, ktery hodnotu nastaveni zobrazuje
                            dynamic prvek = this.nastaveni[splitedRow[0]].Prvek;

                            // Nacteni typu z defaultni hodnoty
                            Type type = defaultValue.GetType();

                            // Pokud se jedna o boolovskou promennou (CheckBox.Checked)
                            if (type == typeof(bool))
                            {
                                // Nastaveni pomoci vyberu metody pomoci stringu
                                prvek.GetType().InvokeMember(
                                    "Checked",
                                    System.Reflection.BindingFlags.SetProperty,
                                    null,
                                    prvek,
                                    new dynamic[] { bool.Parse(splitedRow[1]) }
                                    );
                            }
                            // Pokud se jedna o intovskou promennou (ComboBox.SelectedIndex)
                            else if (type == typeof(int))
                            {
                                // Nastaveni pomoci vyberu metody pomoci stringu
                                prvek.GetType().InvokeMember(
                                    "SelectedIndex",
                                    System.Reflection.BindingFlags.SetProperty,
                                    null,
                                    prvek,
                                    new dynamic[] { int.Parse(splitedRow[1]) }
                                    );
                            }
                            // Pokud se jedna o nastaveni prepnuti prepinaciho procesu
                            else if (type == typeof(progPrepnutiPo))
                            {
                                // The number written by export is cast to the enum; checking the
                                // radio lets the group handler save it, as in reset.
                                switch ((progPrepnutiPo)int.Parse(splitedRow[1]))
                                {
                                    case progPrepnutiPo.NEPREPINAT:
                                        this.radioButtonProgPrepinaniNeprepinat.Checked = true;
                                        break;
                                    case progPrepnutiPo.PO_PRIPOJENI:
                                        this.radioButtonProgPrepinaniDeska.Checked = true;
                                        break;
                                    case progPrepnutiPo.PO_POHONU:
                                        this.radioButtonProgPrepinaniPohon.Checked = true;
                                        break;
                                    case progPrepnutiPo.PO_PRIPOJENI_A_POHON:
                                        this.radioButtonProgPrepinaniDeskaPohon.Checked = true;
                                        break;
                                }
                            }
                            // Pokud se jedna o nastaveni prepnuti prepinaciho procesu
                            else if (type == typeof(komPripojeni))
                            {
                                // Same as above for the connection radios in groupBox9.
                                switch ((komPripojeni)int.Parse(splitedRow[1]))
                                {
                                    case komPripojeni.NEPOKOUSET:
                                        this.radioButtonKomPripojeniNepokouset.Checked = true;
                                        break;
                                    case komPripojeni.PREDVOLBA:
                                        this.radioButtonKomPripojeniPredvolba.Checked = true;
                                        break;
                                    case komPripojeni.PRIPOJENI:
                                        this.radioButtonKomPripojeniPokusit.Checked = true;
                                        break;

                                }
                            }
                            // Pokud se jedna o zkratku apliace
                            else if (type == typeof(ZkratkaConfig))
                            {
                                // Zjisteni zda je zkratka prazdna
                                var keybindConverter = new ZkratkaConfigConverter();

                                // Same empty-shortcut test as Load, applied to the raw text from
                                // the file instead of Config.
                                if (splitedRow[1].Split(';')[3] == "0")
                                {
                                    // A key code of "0" in the file shows "-", the same as a
                                    // shortcut cleared in this dialog.
                                    prvek.Text = "-";
                                }
                                else
                                {
                                    // ZkratkaConfigConverter parses the same ';' text that export
                                    // wrote through ToString.
                                    prvek.Text = ((ZkratkaConfig)keybindConverter.ConvertFrom(splitedRow[1])).GetHumanReadable();
                                }

                                // Ulozeni nactene hodnoty
                                Config.Default[splitedRow[0]] = (ZkratkaConfig)keybindConverter.ConvertFrom(splitedRow[1]);
                                // Shortcuts are saved here directly, because their buttons have no
                                // change handler; bool and int rows are instead saved by the
                                // change events raised above.
                                Config.Default.Save();

                            }
                            // Pokud se jedna o barvu
                            else if (type == typeof(Color))
                            {
                                // Nastaveni barvy na tlacitku
                                prvek.BackColor = ColorTranslator.FromHtml(splitedRow[1]);

                                // Ulozeni nactene hodnoty
                                Config.Default[splitedRow[0]] = ColorTranslator.FromHtml(splitedRow[1]);
                                // Parsed a second time rather than reused from the panel; FromHtml
                                // reads both names and #RRGGBB text.
                                Config.Default.Save();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Vypsani chyby pri cteni
                    MessageBox.Show(this.bCZ ? "Chyba při čtení ze souboru:\n" + ex.Message : "Failed to read from the file:\n" + ex.Message, this.bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Akce, kdyz se klikne na keybind tlacitko
        /// </summary>
        private void buttonKeyBind_Click(object sender, EventArgs e)
        {
            // Pokud se opakovane klikne na keybind pred vybranim klavesy
            if (this.cekaKeybind && this.buttonPosledniKeybind != null)
            {
                // Ukonci se tato cinnost, a vrati se puvodni barvu tlacitka
                this.buttonPosledniKeybind.BackColor = Color.FromKnownColor(KnownColor.Control);
            }

            // Resetuji se zvlastni klavesy jako CTRL, SHIFT, ALT na false defaultu
            this.modifierCtrl = false;
            // Clearing all three flags here means the first caption of a new capture shows only
            // the modifiers pressed during it.
            this.modifierAlt = false;
            // Last of the three resets, done before the capture flag is set.
            this.modifierShift = false;

            // Pro zachyceni klavesy v dialogu
            this.cekaKeybind = true;

            // Ukonceni jakekoliv zkratky
            this.key = "";

            // Obarveni tlacitka a ulozeni pro pripadne provedeni operace s timto tlacitkem v budoucnu
            this.buttonPosledniKeybind = (Button)sender;
            // Stored so KeyDown knows which shortcut the next keys belong to. KeyPreview is true,
            // so the form sees the keys even while the button has focus.
            this.buttonPosledniKeybind.BackColor = Color.BlanchedAlmond;
        }

        /// <summary>
        /// Akce pokud se klikne na zruseni keybindu
        /// </summary>
        private void buttonZrusitKeybind_Click(object sender, EventArgs e)
        {
            // Prevedeni na lokalni kopii
            Button b = (Button)sender;

            // Filled by the filter below and expected to hold exactly one entry.
            Dictionary<string, Moznost> nalezene;

            // Vyfiltruje se dictionary podle nazvu buttonu nad kterym se uzivatel kliknul
            try
            {
                // Matches by name. Example: "buttonZrusitSekVlozitPod" loses "buttonZrusit" and
                // gives "sekvlozitpod"; "sekKlavesovaZkratkaVlozitPod" loses "KlavesovaZkratka"
                // and gives the same text. Keys without "KlavesovaZkratka", such as
                // "sekDalsiRadekPoUprave", do not match.
                nalezene = this.nastaveni.Where((kvp) => kvp.Key.Replace("KlavesovaZkratka", "").ToLower() == b.Name.Replace("buttonZrusit", "").ToLower()).ToDictionary(x => x.Key, y => y.Value);
            }
            catch (Exception)
            {
                // Any exception from the filter ends the handler quietly, with nothing cleared.
                return;
            }

            // Dave duplikatu, kdyby doslo zufalrou ke smazani dvou zkratek najednou
            if (nalezene.Count != 1)
            {
                // Clears nothing unless exactly one shortcut matches; zero or several matches
                // leave every setting as it is.
                return;
            }


            // Pokud keyup handler nenahodi ukonceni zkratky, v tomto kroce se to udela, butoby doslo k chybe
            if (this.cekaKeybind && this.buttonPosledniKeybind == this.nastaveni[nalezene.First().Key].Prvek)
            {
                // Only when the shortcut being cleared is the one waiting for keys is the capture
                // ended, so a key pressed afterwards cannot store a new value over the cleared
                // one.
                this.buttonPosledniKeybind.BackColor = Color.FromKnownColor(KnownColor.Control);
                // Uvolnime promenne pro modifier klavesy
                this.modifierCtrl = false;
                // Clears the same capture state that the Escape branch of KeyDown clears.
                this.modifierAlt = false;
                // Clears the last modifier flag.
                this.modifierShift = false;
                // Ends the wait, so KeyDown ignores the following keys.
                this.cekaKeybind = false;
                // Drops any text built so far.
                this.key = "";
                // Releases the button last, after its colour was restored above.
                this.buttonPosledniKeybind = null;
            }

            // Vymazani zkratky v nastavenich
            this.nastaveni[nalezene.First().Key].Prvek.Text = "-";

            // Provedeni ODPOVIDAJICI zmeny v nastaveni
            Config.Default[nalezene.First().Key] = new ZkratkaConfig(false, false, false, 0);
            // Stores the empty shortcut with key code 0, which Load, reset and import all show as
            // "-".
            Config.Default.Save();
        }
        #endregion

        /// <summary>
        /// Runs before KeyDown. Enter, Left and Right are consumed by the form as dialog and
        /// navigation keys and would not reach KeyDown, so during a capture they are handed to it
        /// directly.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Outside a capture these keys keep their normal dialog behaviour.
            if (this.cekaKeybind)
            {
                // Only keyData without modifiers matches, so e.g. Ctrl+Enter is not handled here.
                if (keyData == Keys.Enter || keyData == Keys.Return || keyData == Keys.Left || keyData == Keys.Right)
                {
                    // Null sender is fine, as KeyDown reads only the event arguments. The new
                    // KeyEventArgs reports no modifiers, so these keys are always stored on their
                    // own.
                    this.Nastaveni_KeyDown(null, new KeyEventArgs(keyData));
                    // True marks the key as processed, so it neither activates a button nor moves
                    // focus.
                    return true;
                }
            }

            // Every other key, and any key outside a capture, follows the normal command-key
            // processing.
            return base.ProcessCmdKey(ref msg, keyData); // Handle default behavior
        }

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null; that case skips straight to the base call, which disposes
            // the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Also runs for the panel that Load disposes itself, since Dispose is called through
            // the same path.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nastaveni));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButtonProgPrepinaniDeskaPohon = new System.Windows.Forms.RadioButton();
            this.radioButtonProgPrepinaniPohon = new System.Windows.Forms.RadioButton();
            this.radioButtonProgPrepinaniDeska = new System.Windows.Forms.RadioButton();
            this.radioButtonProgPrepinaniNeprepinat = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxProgPrepnutiZalozka = new System.Windows.Forms.ComboBox();
            this.checkBoxProgUpozorneniAktualizace = new System.Windows.Forms.CheckBox();
            this.checkBoxProgKontrolaAktualizaci = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButtonKomPripojeniPokusit = new System.Windows.Forms.RadioButton();
            this.radioButtonKomPripojeniPredvolba = new System.Windows.Forms.RadioButton();
            this.radioButtonKomPripojeniNepokouset = new System.Windows.Forms.RadioButton();
            this.checkBoxKomZapisDoAudit = new System.Windows.Forms.CheckBox();
            this.checkBoxKomZapisChybDoAudit = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxSpustitCasovacPoPrepnuti = new System.Windows.Forms.CheckBox();
            this.comboBoxOPObnoveni = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOPObnovitPoPrepnuti = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonZrusitRegObnoveniRadku = new System.Windows.Forms.Button();
            this.buttonZrusitRegObnoveniHodnot = new System.Windows.Forms.Button();
            this.buttonZrusitRegUprava1 = new System.Windows.Forms.Button();
            this.buttonZrusitRegUprava2 = new System.Windows.Forms.Button();
            this.buttonRegObnoveniRadku = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonRegObnoveniHodnot = new System.Windows.Forms.Button();
            this.checkBoxRegPovolitKlavesoveZkratky = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRegUprava2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonRegUprava1 = new System.Windows.Forms.Button();
            this.panelRegBarvaZvyrazneniSlouceni = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxRegPrenacistPredSloucenim = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxSekNenacitatZaEOC = new System.Windows.Forms.CheckBox();
            this.checkBoxSekNenahravazZaEOC = new System.Windows.Forms.CheckBox();
            this.panelSekBarvaZvyrazneniJTL = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonZrusitSekVlozitEOC = new System.Windows.Forms.Button();
            this.buttonZrusitSekVymazatPod = new System.Windows.Forms.Button();
            this.buttonZrusitSekVymazat = new System.Windows.Forms.Button();
            this.buttonZrusitSekVlozitPod = new System.Windows.Forms.Button();
            this.buttonZrusitSekUprava2 = new System.Windows.Forms.Button();
            this.buttonZrusitSekUprava1 = new System.Windows.Forms.Button();
            this.buttonSekVlozitEOC = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxSekPovolitKlavesoveZkratky = new System.Windows.Forms.CheckBox();
            this.buttonSekVymazatPod = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonSekVymazat = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonSekVlozitPod = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonSekUprava2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSekUprava1 = new System.Windows.Forms.Button();
            this.checkBoxSekZvyraznitJumpToLine = new System.Windows.Forms.CheckBox();
            this.checkBoxSekDalsiRadekPoUprave = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonImportovatNastaveni = new System.Windows.Forms.Button();
            this.buttonExportovatNastaveni = new System.Windows.Forms.Button();
            this.buttonObnovitNastaveni = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.checkBoxProgUpozorneniAktualizace);
            this.groupBox1.Controls.Add(this.checkBoxProgKontrolaAktualizaci);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButtonProgPrepinaniDeskaPohon);
            this.groupBox10.Controls.Add(this.radioButtonProgPrepinaniPohon);
            this.groupBox10.Controls.Add(this.radioButtonProgPrepinaniDeska);
            this.groupBox10.Controls.Add(this.radioButtonProgPrepinaniNeprepinat);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Controls.Add(this.comboBoxProgPrepnutiZalozka);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // radioButtonProgPrepinaniDeskaPohon
            // 
            resources.ApplyResources(this.radioButtonProgPrepinaniDeskaPohon, "radioButtonProgPrepinaniDeskaPohon");
            this.radioButtonProgPrepinaniDeskaPohon.Name = "radioButtonProgPrepinaniDeskaPohon";
            this.radioButtonProgPrepinaniDeskaPohon.TabStop = true;
            this.radioButtonProgPrepinaniDeskaPohon.UseVisualStyleBackColor = true;
            this.radioButtonProgPrepinaniDeskaPohon.CheckedChanged += new System.EventHandler(this.radioButtonRegPrepnout_CheckedChanged);
            // 
            // radioButtonProgPrepinaniPohon
            // 
            resources.ApplyResources(this.radioButtonProgPrepinaniPohon, "radioButtonProgPrepinaniPohon");
            this.radioButtonProgPrepinaniPohon.Name = "radioButtonProgPrepinaniPohon";
            this.radioButtonProgPrepinaniPohon.TabStop = true;
            this.radioButtonProgPrepinaniPohon.UseVisualStyleBackColor = true;
            this.radioButtonProgPrepinaniPohon.CheckedChanged += new System.EventHandler(this.radioButtonRegPrepnout_CheckedChanged);
            // 
            // radioButtonProgPrepinaniDeska
            // 
            resources.ApplyResources(this.radioButtonProgPrepinaniDeska, "radioButtonProgPrepinaniDeska");
            this.radioButtonProgPrepinaniDeska.Name = "radioButtonProgPrepinaniDeska";
            this.radioButtonProgPrepinaniDeska.TabStop = true;
            this.radioButtonProgPrepinaniDeska.UseVisualStyleBackColor = true;
            this.radioButtonProgPrepinaniDeska.CheckedChanged += new System.EventHandler(this.radioButtonRegPrepnout_CheckedChanged);
            // 
            // radioButtonProgPrepinaniNeprepinat
            // 
            resources.ApplyResources(this.radioButtonProgPrepinaniNeprepinat, "radioButtonProgPrepinaniNeprepinat");
            this.radioButtonProgPrepinaniNeprepinat.Name = "radioButtonProgPrepinaniNeprepinat";
            this.radioButtonProgPrepinaniNeprepinat.TabStop = true;
            this.radioButtonProgPrepinaniNeprepinat.UseVisualStyleBackColor = true;
            this.radioButtonProgPrepinaniNeprepinat.CheckedChanged += new System.EventHandler(this.radioButtonRegPrepnout_CheckedChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // comboBoxProgPrepnutiZalozka
            // 
            this.comboBoxProgPrepnutiZalozka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProgPrepnutiZalozka.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxProgPrepnutiZalozka, "comboBoxProgPrepnutiZalozka");
            this.comboBoxProgPrepnutiZalozka.Name = "comboBoxProgPrepnutiZalozka";
            this.comboBoxProgPrepnutiZalozka.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // checkBoxProgUpozorneniAktualizace
            // 
            resources.ApplyResources(this.checkBoxProgUpozorneniAktualizace, "checkBoxProgUpozorneniAktualizace");
            this.checkBoxProgUpozorneniAktualizace.Name = "checkBoxProgUpozorneniAktualizace";
            this.checkBoxProgUpozorneniAktualizace.UseVisualStyleBackColor = true;
            this.checkBoxProgUpozorneniAktualizace.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // checkBoxProgKontrolaAktualizaci
            // 
            resources.ApplyResources(this.checkBoxProgKontrolaAktualizaci, "checkBoxProgKontrolaAktualizaci");
            this.checkBoxProgKontrolaAktualizaci.Name = "checkBoxProgKontrolaAktualizaci";
            this.checkBoxProgKontrolaAktualizaci.UseVisualStyleBackColor = true;
            this.checkBoxProgKontrolaAktualizaci.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.checkBoxKomZapisDoAudit);
            this.groupBox2.Controls.Add(this.checkBoxKomZapisChybDoAudit);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioButtonKomPripojeniPokusit);
            this.groupBox9.Controls.Add(this.radioButtonKomPripojeniPredvolba);
            this.groupBox9.Controls.Add(this.radioButtonKomPripojeniNepokouset);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // radioButtonKomPripojeniPokusit
            // 
            resources.ApplyResources(this.radioButtonKomPripojeniPokusit, "radioButtonKomPripojeniPokusit");
            this.radioButtonKomPripojeniPokusit.Name = "radioButtonKomPripojeniPokusit";
            this.radioButtonKomPripojeniPokusit.TabStop = true;
            this.radioButtonKomPripojeniPokusit.UseVisualStyleBackColor = true;
            this.radioButtonKomPripojeniPokusit.CheckedChanged += new System.EventHandler(this.radioButtonKomPripojeni_CheckedChanged);
            // 
            // radioButtonKomPripojeniPredvolba
            // 
            resources.ApplyResources(this.radioButtonKomPripojeniPredvolba, "radioButtonKomPripojeniPredvolba");
            this.radioButtonKomPripojeniPredvolba.Name = "radioButtonKomPripojeniPredvolba";
            this.radioButtonKomPripojeniPredvolba.TabStop = true;
            this.radioButtonKomPripojeniPredvolba.UseVisualStyleBackColor = true;
            this.radioButtonKomPripojeniPredvolba.CheckedChanged += new System.EventHandler(this.radioButtonKomPripojeni_CheckedChanged);
            // 
            // radioButtonKomPripojeniNepokouset
            // 
            resources.ApplyResources(this.radioButtonKomPripojeniNepokouset, "radioButtonKomPripojeniNepokouset");
            this.radioButtonKomPripojeniNepokouset.Name = "radioButtonKomPripojeniNepokouset";
            this.radioButtonKomPripojeniNepokouset.TabStop = true;
            this.radioButtonKomPripojeniNepokouset.UseVisualStyleBackColor = true;
            this.radioButtonKomPripojeniNepokouset.CheckedChanged += new System.EventHandler(this.radioButtonKomPripojeni_CheckedChanged);
            // 
            // checkBoxKomZapisDoAudit
            // 
            resources.ApplyResources(this.checkBoxKomZapisDoAudit, "checkBoxKomZapisDoAudit");
            this.checkBoxKomZapisDoAudit.Name = "checkBoxKomZapisDoAudit";
            this.checkBoxKomZapisDoAudit.UseVisualStyleBackColor = true;
            this.checkBoxKomZapisDoAudit.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // checkBoxKomZapisChybDoAudit
            // 
            resources.ApplyResources(this.checkBoxKomZapisChybDoAudit, "checkBoxKomZapisChybDoAudit");
            this.checkBoxKomZapisChybDoAudit.Name = "checkBoxKomZapisChybDoAudit";
            this.checkBoxKomZapisChybDoAudit.UseVisualStyleBackColor = true;
            this.checkBoxKomZapisChybDoAudit.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxSpustitCasovacPoPrepnuti);
            this.groupBox3.Controls.Add(this.comboBoxOPObnoveni);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.checkBoxOPObnovitPoPrepnuti);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBoxSpustitCasovacPoPrepnuti
            // 
            resources.ApplyResources(this.checkBoxSpustitCasovacPoPrepnuti, "checkBoxSpustitCasovacPoPrepnuti");
            this.checkBoxSpustitCasovacPoPrepnuti.Name = "checkBoxSpustitCasovacPoPrepnuti";
            this.checkBoxSpustitCasovacPoPrepnuti.UseVisualStyleBackColor = true;
            this.checkBoxSpustitCasovacPoPrepnuti.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // comboBoxOPObnoveni
            // 
            this.comboBoxOPObnoveni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxOPObnoveni, "comboBoxOPObnoveni");
            this.comboBoxOPObnoveni.FormattingEnabled = true;
            this.comboBoxOPObnoveni.Items.AddRange(new object[] {
            resources.GetString("comboBoxOPObnoveni.Items"),
            resources.GetString("comboBoxOPObnoveni.Items1"),
            resources.GetString("comboBoxOPObnoveni.Items2"),
            resources.GetString("comboBoxOPObnoveni.Items3"),
            resources.GetString("comboBoxOPObnoveni.Items4"),
            resources.GetString("comboBoxOPObnoveni.Items5"),
            resources.GetString("comboBoxOPObnoveni.Items6"),
            resources.GetString("comboBoxOPObnoveni.Items7"),
            resources.GetString("comboBoxOPObnoveni.Items8")});
            this.comboBoxOPObnoveni.Name = "comboBoxOPObnoveni";
            this.comboBoxOPObnoveni.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBoxOPObnovitPoPrepnuti
            // 
            resources.ApplyResources(this.checkBoxOPObnovitPoPrepnuti, "checkBoxOPObnovitPoPrepnuti");
            this.checkBoxOPObnovitPoPrepnuti.Name = "checkBoxOPObnovitPoPrepnuti";
            this.checkBoxOPObnovitPoPrepnuti.UseVisualStyleBackColor = true;
            this.checkBoxOPObnovitPoPrepnuti.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.panelRegBarvaZvyrazneniSlouceni);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.checkBoxRegPrenacistPredSloucenim);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonZrusitRegObnoveniRadku);
            this.groupBox7.Controls.Add(this.buttonZrusitRegObnoveniHodnot);
            this.groupBox7.Controls.Add(this.buttonZrusitRegUprava1);
            this.groupBox7.Controls.Add(this.buttonZrusitRegUprava2);
            this.groupBox7.Controls.Add(this.buttonRegObnoveniRadku);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.buttonRegObnoveniHodnot);
            this.groupBox7.Controls.Add(this.checkBoxRegPovolitKlavesoveZkratky);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.buttonRegUprava2);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.buttonRegUprava1);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // buttonZrusitRegObnoveniRadku
            // 
            resources.ApplyResources(this.buttonZrusitRegObnoveniRadku, "buttonZrusitRegObnoveniRadku");
            this.buttonZrusitRegObnoveniRadku.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitRegObnoveniRadku.Name = "buttonZrusitRegObnoveniRadku";
            this.buttonZrusitRegObnoveniRadku.UseVisualStyleBackColor = true;
            this.buttonZrusitRegObnoveniRadku.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitRegObnoveniHodnot
            // 
            resources.ApplyResources(this.buttonZrusitRegObnoveniHodnot, "buttonZrusitRegObnoveniHodnot");
            this.buttonZrusitRegObnoveniHodnot.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitRegObnoveniHodnot.Name = "buttonZrusitRegObnoveniHodnot";
            this.buttonZrusitRegObnoveniHodnot.UseVisualStyleBackColor = true;
            this.buttonZrusitRegObnoveniHodnot.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitRegUprava1
            // 
            resources.ApplyResources(this.buttonZrusitRegUprava1, "buttonZrusitRegUprava1");
            this.buttonZrusitRegUprava1.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitRegUprava1.Name = "buttonZrusitRegUprava1";
            this.buttonZrusitRegUprava1.UseVisualStyleBackColor = true;
            this.buttonZrusitRegUprava1.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitRegUprava2
            // 
            resources.ApplyResources(this.buttonZrusitRegUprava2, "buttonZrusitRegUprava2");
            this.buttonZrusitRegUprava2.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitRegUprava2.Name = "buttonZrusitRegUprava2";
            this.buttonZrusitRegUprava2.UseVisualStyleBackColor = true;
            this.buttonZrusitRegUprava2.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonRegObnoveniRadku
            // 
            resources.ApplyResources(this.buttonRegObnoveniRadku, "buttonRegObnoveniRadku");
            this.buttonRegObnoveniRadku.Name = "buttonRegObnoveniRadku";
            this.buttonRegObnoveniRadku.UseVisualStyleBackColor = true;
            this.buttonRegObnoveniRadku.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // buttonRegObnoveniHodnot
            // 
            resources.ApplyResources(this.buttonRegObnoveniHodnot, "buttonRegObnoveniHodnot");
            this.buttonRegObnoveniHodnot.Name = "buttonRegObnoveniHodnot";
            this.buttonRegObnoveniHodnot.UseVisualStyleBackColor = true;
            this.buttonRegObnoveniHodnot.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // checkBoxRegPovolitKlavesoveZkratky
            // 
            resources.ApplyResources(this.checkBoxRegPovolitKlavesoveZkratky, "checkBoxRegPovolitKlavesoveZkratky");
            this.checkBoxRegPovolitKlavesoveZkratky.Name = "checkBoxRegPovolitKlavesoveZkratky";
            this.checkBoxRegPovolitKlavesoveZkratky.UseVisualStyleBackColor = true;
            this.checkBoxRegPovolitKlavesoveZkratky.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // buttonRegUprava2
            // 
            resources.ApplyResources(this.buttonRegUprava2, "buttonRegUprava2");
            this.buttonRegUprava2.Name = "buttonRegUprava2";
            this.buttonRegUprava2.UseVisualStyleBackColor = true;
            this.buttonRegUprava2.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // buttonRegUprava1
            // 
            resources.ApplyResources(this.buttonRegUprava1, "buttonRegUprava1");
            this.buttonRegUprava1.Name = "buttonRegUprava1";
            this.buttonRegUprava1.UseVisualStyleBackColor = true;
            this.buttonRegUprava1.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // panelRegBarvaZvyrazneniSlouceni
            // 
            this.panelRegBarvaZvyrazneniSlouceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelRegBarvaZvyrazneniSlouceni, "panelRegBarvaZvyrazneniSlouceni");
            this.panelRegBarvaZvyrazneniSlouceni.Name = "panelRegBarvaZvyrazneniSlouceni";
            this.panelRegBarvaZvyrazneniSlouceni.Click += new System.EventHandler(this.panel_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBoxRegPrenacistPredSloucenim
            // 
            resources.ApplyResources(this.checkBoxRegPrenacistPredSloucenim, "checkBoxRegPrenacistPredSloucenim");
            this.checkBoxRegPrenacistPredSloucenim.Name = "checkBoxRegPrenacistPredSloucenim";
            this.checkBoxRegPrenacistPredSloucenim.UseVisualStyleBackColor = true;
            this.checkBoxRegPrenacistPredSloucenim.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxSekNenacitatZaEOC);
            this.groupBox5.Controls.Add(this.checkBoxSekNenahravazZaEOC);
            this.groupBox5.Controls.Add(this.panelSekBarvaZvyrazneniJTL);
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.checkBoxSekZvyraznitJumpToLine);
            this.groupBox5.Controls.Add(this.checkBoxSekDalsiRadekPoUprave);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // checkBoxSekNenacitatZaEOC
            // 
            resources.ApplyResources(this.checkBoxSekNenacitatZaEOC, "checkBoxSekNenacitatZaEOC");
            this.checkBoxSekNenacitatZaEOC.Name = "checkBoxSekNenacitatZaEOC";
            this.checkBoxSekNenacitatZaEOC.UseVisualStyleBackColor = true;
            this.checkBoxSekNenacitatZaEOC.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // checkBoxSekNenahravazZaEOC
            // 
            resources.ApplyResources(this.checkBoxSekNenahravazZaEOC, "checkBoxSekNenahravazZaEOC");
            this.checkBoxSekNenahravazZaEOC.Name = "checkBoxSekNenahravazZaEOC";
            this.checkBoxSekNenahravazZaEOC.UseVisualStyleBackColor = true;
            this.checkBoxSekNenahravazZaEOC.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // panelSekBarvaZvyrazneniJTL
            // 
            this.panelSekBarvaZvyrazneniJTL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelSekBarvaZvyrazneniJTL, "panelSekBarvaZvyrazneniJTL");
            this.panelSekBarvaZvyrazneniJTL.Name = "panelSekBarvaZvyrazneniJTL";
            this.panelSekBarvaZvyrazneniJTL.Click += new System.EventHandler(this.panel_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonZrusitSekVlozitEOC);
            this.groupBox8.Controls.Add(this.buttonZrusitSekVymazatPod);
            this.groupBox8.Controls.Add(this.buttonZrusitSekVymazat);
            this.groupBox8.Controls.Add(this.buttonZrusitSekVlozitPod);
            this.groupBox8.Controls.Add(this.buttonZrusitSekUprava2);
            this.groupBox8.Controls.Add(this.buttonZrusitSekUprava1);
            this.groupBox8.Controls.Add(this.buttonSekVlozitEOC);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.checkBoxSekPovolitKlavesoveZkratky);
            this.groupBox8.Controls.Add(this.buttonSekVymazatPod);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.buttonSekVymazat);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.buttonSekVlozitPod);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.buttonSekUprava2);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.buttonSekUprava1);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // buttonZrusitSekVlozitEOC
            // 
            resources.ApplyResources(this.buttonZrusitSekVlozitEOC, "buttonZrusitSekVlozitEOC");
            this.buttonZrusitSekVlozitEOC.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitSekVlozitEOC.Name = "buttonZrusitSekVlozitEOC";
            this.buttonZrusitSekVlozitEOC.UseVisualStyleBackColor = true;
            this.buttonZrusitSekVlozitEOC.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitSekVymazatPod
            // 
            resources.ApplyResources(this.buttonZrusitSekVymazatPod, "buttonZrusitSekVymazatPod");
            this.buttonZrusitSekVymazatPod.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitSekVymazatPod.Name = "buttonZrusitSekVymazatPod";
            this.buttonZrusitSekVymazatPod.UseVisualStyleBackColor = true;
            this.buttonZrusitSekVymazatPod.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitSekVymazat
            // 
            resources.ApplyResources(this.buttonZrusitSekVymazat, "buttonZrusitSekVymazat");
            this.buttonZrusitSekVymazat.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitSekVymazat.Name = "buttonZrusitSekVymazat";
            this.buttonZrusitSekVymazat.UseVisualStyleBackColor = true;
            this.buttonZrusitSekVymazat.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitSekVlozitPod
            // 
            resources.ApplyResources(this.buttonZrusitSekVlozitPod, "buttonZrusitSekVlozitPod");
            this.buttonZrusitSekVlozitPod.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitSekVlozitPod.Name = "buttonZrusitSekVlozitPod";
            this.buttonZrusitSekVlozitPod.UseVisualStyleBackColor = true;
            this.buttonZrusitSekVlozitPod.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitSekUprava2
            // 
            resources.ApplyResources(this.buttonZrusitSekUprava2, "buttonZrusitSekUprava2");
            this.buttonZrusitSekUprava2.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitSekUprava2.Name = "buttonZrusitSekUprava2";
            this.buttonZrusitSekUprava2.UseVisualStyleBackColor = true;
            this.buttonZrusitSekUprava2.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonZrusitSekUprava1
            // 
            resources.ApplyResources(this.buttonZrusitSekUprava1, "buttonZrusitSekUprava1");
            this.buttonZrusitSekUprava1.ForeColor = System.Drawing.Color.Red;
            this.buttonZrusitSekUprava1.Name = "buttonZrusitSekUprava1";
            this.buttonZrusitSekUprava1.UseVisualStyleBackColor = true;
            this.buttonZrusitSekUprava1.Click += new System.EventHandler(this.buttonZrusitKeybind_Click);
            // 
            // buttonSekVlozitEOC
            // 
            resources.ApplyResources(this.buttonSekVlozitEOC, "buttonSekVlozitEOC");
            this.buttonSekVlozitEOC.Name = "buttonSekVlozitEOC";
            this.buttonSekVlozitEOC.UseVisualStyleBackColor = true;
            this.buttonSekVlozitEOC.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // checkBoxSekPovolitKlavesoveZkratky
            // 
            resources.ApplyResources(this.checkBoxSekPovolitKlavesoveZkratky, "checkBoxSekPovolitKlavesoveZkratky");
            this.checkBoxSekPovolitKlavesoveZkratky.Name = "checkBoxSekPovolitKlavesoveZkratky";
            this.checkBoxSekPovolitKlavesoveZkratky.UseVisualStyleBackColor = true;
            this.checkBoxSekPovolitKlavesoveZkratky.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // buttonSekVymazatPod
            // 
            resources.ApplyResources(this.buttonSekVymazatPod, "buttonSekVymazatPod");
            this.buttonSekVymazatPod.Name = "buttonSekVymazatPod";
            this.buttonSekVymazatPod.UseVisualStyleBackColor = true;
            this.buttonSekVymazatPod.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // buttonSekVymazat
            // 
            resources.ApplyResources(this.buttonSekVymazat, "buttonSekVymazat");
            this.buttonSekVymazat.Name = "buttonSekVymazat";
            this.buttonSekVymazat.UseVisualStyleBackColor = true;
            this.buttonSekVymazat.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // buttonSekVlozitPod
            // 
            resources.ApplyResources(this.buttonSekVlozitPod, "buttonSekVlozitPod");
            this.buttonSekVlozitPod.Name = "buttonSekVlozitPod";
            this.buttonSekVlozitPod.UseVisualStyleBackColor = true;
            this.buttonSekVlozitPod.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // buttonSekUprava2
            // 
            resources.ApplyResources(this.buttonSekUprava2, "buttonSekUprava2");
            this.buttonSekUprava2.Name = "buttonSekUprava2";
            this.buttonSekUprava2.UseVisualStyleBackColor = true;
            this.buttonSekUprava2.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // buttonSekUprava1
            // 
            resources.ApplyResources(this.buttonSekUprava1, "buttonSekUprava1");
            this.buttonSekUprava1.Name = "buttonSekUprava1";
            this.buttonSekUprava1.UseVisualStyleBackColor = true;
            this.buttonSekUprava1.Click += new System.EventHandler(this.buttonKeyBind_Click);
            // 
            // checkBoxSekZvyraznitJumpToLine
            // 
            resources.ApplyResources(this.checkBoxSekZvyraznitJumpToLine, "checkBoxSekZvyraznitJumpToLine");
            this.checkBoxSekZvyraznitJumpToLine.Name = "checkBoxSekZvyraznitJumpToLine";
            this.checkBoxSekZvyraznitJumpToLine.UseVisualStyleBackColor = true;
            this.checkBoxSekZvyraznitJumpToLine.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // checkBoxSekDalsiRadekPoUprave
            // 
            resources.ApplyResources(this.checkBoxSekDalsiRadekPoUprave, "checkBoxSekDalsiRadekPoUprave");
            this.checkBoxSekDalsiRadekPoUprave.Name = "checkBoxSekDalsiRadekPoUprave";
            this.checkBoxSekDalsiRadekPoUprave.UseVisualStyleBackColor = true;
            this.checkBoxSekDalsiRadekPoUprave.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonImportovatNastaveni);
            this.groupBox6.Controls.Add(this.buttonExportovatNastaveni);
            this.groupBox6.Controls.Add(this.buttonObnovitNastaveni);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // buttonImportovatNastaveni
            // 
            resources.ApplyResources(this.buttonImportovatNastaveni, "buttonImportovatNastaveni");
            this.buttonImportovatNastaveni.Name = "buttonImportovatNastaveni";
            this.buttonImportovatNastaveni.UseVisualStyleBackColor = true;
            this.buttonImportovatNastaveni.Click += new System.EventHandler(this.buttonImportovatNastaveni_Click);
            // 
            // buttonExportovatNastaveni
            // 
            resources.ApplyResources(this.buttonExportovatNastaveni, "buttonExportovatNastaveni");
            this.buttonExportovatNastaveni.Name = "buttonExportovatNastaveni";
            this.buttonExportovatNastaveni.UseVisualStyleBackColor = true;
            this.buttonExportovatNastaveni.Click += new System.EventHandler(this.buttonExportovatNastaveni_Click);
            // 
            // buttonObnovitNastaveni
            // 
            resources.ApplyResources(this.buttonObnovitNastaveni, "buttonObnovitNastaveni");
            this.buttonObnovitNastaveni.Name = "buttonObnovitNastaveni";
            this.buttonObnovitNastaveni.UseVisualStyleBackColor = true;
            this.buttonObnovitNastaveni.Click += new System.EventHandler(this.buttonObnovitNastaveni_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "epset";
            this.saveFileDialog.FileName = "settings.epset";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "epset";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // Nastaveni
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "Nastaveni";
            this.Load += new System.EventHandler(this.Nastaveni_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nastaveni_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer fields. Load rebuilds these controls on every showing, so a reference taken
        /// from them earlier stays on the old, disposed control.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBoxProgUpozorneniAktualizace;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonImportovatNastaveni;
        private System.Windows.Forms.Button buttonExportovatNastaveni;
        private System.Windows.Forms.Button buttonObnovitNastaveni;
        private System.Windows.Forms.CheckBox checkBoxKomZapisDoAudit;
        private System.Windows.Forms.CheckBox checkBoxKomZapisChybDoAudit;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled with the parent form's tab captions on each Load; its index is the stored value
        /// of progPrepnutiPrepnutiZalozka's entry, "progPrepnutiZalozka".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxProgPrepnutiZalozka;
        private System.Windows.Forms.CheckBox checkBoxOPObnovitPoPrepnuti;
        private System.Windows.Forms.Panel panelRegBarvaZvyrazneniSlouceni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxRegPovolitKlavesoveZkratky;
        private System.Windows.Forms.CheckBox checkBoxRegPrenacistPredSloucenim;
        private System.Windows.Forms.CheckBox checkBoxSekPovolitKlavesoveZkratky;
        private System.Windows.Forms.CheckBox checkBoxSekZvyraznitJumpToLine;
        private System.Windows.Forms.CheckBox checkBoxSekDalsiRadekPoUprave;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonRegUprava2;
        private System.Windows.Forms.Button buttonRegUprava1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button buttonRegObnoveniRadku;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonRegObnoveniHodnot;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSekUprava1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonSekUprava2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonSekVymazatPod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonSekVymazat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonSekVlozitPod;
        private System.Windows.Forms.Button buttonSekVlozitEOC;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButtonProgPrepinaniNeprepinat;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radioButtonKomPripojeniPokusit;
        private System.Windows.Forms.RadioButton radioButtonKomPripojeniPredvolba;
        private System.Windows.Forms.RadioButton radioButtonKomPripojeniNepokouset;
        /// <summary>
        /// Holds nine resource items, so the saved opObnoveni index must lie in 0 to 8; the default
        /// is 3.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxOPObnoveni;
        private System.Windows.Forms.RadioButton radioButtonProgPrepinaniDeskaPohon;
        private System.Windows.Forms.RadioButton radioButtonProgPrepinaniPohon;
        private System.Windows.Forms.RadioButton radioButtonProgPrepinaniDeska;
        private System.Windows.Forms.Panel panelSekBarvaZvyrazneniJTL;
        private System.Windows.Forms.CheckBox checkBoxSpustitCasovacPoPrepnuti;
        private System.Windows.Forms.Button buttonZrusitRegObnoveniHodnot;
        private System.Windows.Forms.Button buttonZrusitRegObnoveniRadku;
        private System.Windows.Forms.Button buttonZrusitRegUprava1;
        private System.Windows.Forms.Button buttonZrusitRegUprava2;
        private System.Windows.Forms.Button buttonZrusitSekVlozitEOC;
        private System.Windows.Forms.Button buttonZrusitSekVymazatPod;
        private System.Windows.Forms.Button buttonZrusitSekVymazat;
        private System.Windows.Forms.Button buttonZrusitSekVlozitPod;
        private System.Windows.Forms.Button buttonZrusitSekUprava2;
        private System.Windows.Forms.Button buttonZrusitSekUprava1;
        /// <summary>
        /// Shared by both colour panels and set up again on each panel click.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog;
        /// <summary>
        /// Its FileName is replaced on each export with "nastaveni" or "settings" according to bCZ,
        /// and DefaultExt "epset" is added to a name given without an extension.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// Used only by import; the bytes it opens are passed straight to decryption.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.CheckBox checkBoxProgKontrolaAktualizaci;
        private System.Windows.Forms.CheckBox checkBoxSekNenahravazZaEOC;
        private System.Windows.Forms.CheckBox checkBoxSekNenacitatZaEOC;

        #endregion
    }
}
