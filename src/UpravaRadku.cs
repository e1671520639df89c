/*
 * Runs a dialog that edits one row of a command list. The user picks a command name and, where the
 * command takes a number, types its parameter; the caller then reads DialogResult and cmd. Load
 * selects the row's current command, which fires the combo box handler that clears the text box
 * and fills defaults, and Load then overwrites those with the row's stored value. Keystrokes and
 * pastes are screened for digits, comma and minus, and every text change refreshes the unit labels
 * through ZmenaHodnoty. When the command's units have prevod set and g_Pohon.Pohon["je"] is 1,
 * typed values pass through g_Pohon.Convert before cmd.SetValue, and stored ones come back through
 * ConvertBack for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ElektrickePohony
{
    /// <summary>
    /// Choosing a different command in the combo box replaces cmd with a new instance, so the
    /// caller must read cmd after the dialog closes rather than keep the object it passed in.
    /// </summary>
    public class UpravaRadku : Form
    {
        public Prikaz cmd { get; private set; }
        /// <summary>
        /// Selects Czech or English texts. The constructor sets it false only when the UI culture's
        /// language is English, so every other language gets Czech.
        /// </summary>
        private bool bCZ = true;

        /// <summary>
        /// Row number, used only in the heading label.
        /// </summary>
        private int radek;
        private IContainer components;
        private ComboBox comboBoxPrikaz;
        private Button buttonOk;
        private Button buttonZrusit;
        private Label labelPrikaz;
        private Label labelParametry;
        private TextBox textBoxParametry;
        private Label labelRadek;
        private Label labelJednotky;
        private Label labelVypocet;
        private GroupBox groupBoxPrikaz;
        private Label labelPopisPrikazu;

        public UpravaRadku(int radek, Prikaz cmd)
        {
            this.radek = radek;
            this.cmd = cmd;
            // InitializeComponent only builds the controls; filling the combo box and the fields
            // waits for the Load event, so cmd must be set before the form is shown.
            InitializeComponent();
            bCZ = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "en";
        }

        private void UpravaRadku_Load(object sender, EventArgs e)
        {
            // naplnění seznamu všemi povolenými příkazy
            comboBoxPrikaz.Items.AddRange(g_Prikazy.Prikazy.Keys.Select(r => r.Key).ToArray());
            // Setting the index raises comboBoxPrikaz_SelectedIndexChanged, which clears the text
            // box and fills defaults; the branches below run after it and overwrite those defaults
            // with the row's own value. Because the name matches cmd, the handler keeps cmd
            // instead of building a new one.
            comboBoxPrikaz.SelectedIndex = comboBoxPrikaz.Items.IndexOf(cmd.GetCmdName());

            PrikazConfig preconfigured = cmd.GetCmd();
            // A command with no value is left as the combo box handler set it, with the box
            // disabled and empty.
            if (preconfigured.HasValue())
            {
                if (preconfigured.IsValueConstant())
                {// InputType == Constant
                    textBoxParametry.Enabled = false;
                    textBoxParametry.Text = preconfigured.GetConstantValue().ToString(CultureInfo.GetCultureInfo("cs"));
                }
                else
                {// InputType == Value
                    textBoxParametry.Enabled = true;
                    if (!string.IsNullOrEmpty(cmd.GetConfigValue()))
                    {// hodnota je již zadaná
                        // With conversion on, cmd holds the converted value, so it is turned back
                        // into the unit the user types in and rounded to two places for editing.
                        if (preconfigured.GetUnits().prevod && g_Pohon.Pohon["je"] == 1)
                            textBoxParametry.Text = Math.Round(g_Pohon.ConvertBack(cmd.GetCmdName(), cmd.GetValue()), 2).ToString(CultureInfo.GetCultureInfo("cs"));
                        else
                            textBoxParametry.Text = cmd.GetValue().ToString(CultureInfo.GetCultureInfo("cs"));
                    }
                    else if (preconfigured.ValueLimited())
                    {// hodnota je omezena minimem a maximem -> nastavím minimální dovolenou hodnotu (př rychlost)
                        // The default is used only when it lies strictly inside the range: with
                        // min 0 and max 100, a default of 50 is shown, but a default of 0 or 100
                        // shows 0.
                        if (preconfigured.HasDefaultValue())
                        {
                            float defVal = preconfigured.GetDefaultValue();
                            if (defVal > preconfigured.GetMinValue() && defVal < preconfigured.GetMaxValue())
                                textBoxParametry.Text = defVal.ToString(CultureInfo.GetCultureInfo("cs"));
                            else
                                textBoxParametry.Text = preconfigured.GetMinValue().ToString(CultureInfo.GetCultureInfo("cs"));
                        }
                        else
                            textBoxParametry.Text = preconfigured.GetMinValue().ToString(CultureInfo.GetCultureInfo("cs"));
                    }
                }
            }
            // nastavení popisku dle češtiny / angličtiny
            labelRadek.Text = (bCZ ? "Úprava řádku: " : "Editing row: ") + radek;

            // Focus moves into the box only when it already holds text; otherwise the form's
            // normal focus order applies.
            if (textBoxParametry.Text != "")
                textBoxParametry.Select();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A lone minus counts as empty. Commands with no value or a constant value pass on to
            // the checks below.
            if (String.IsNullOrEmpty(textBoxParametry.Text) || textBoxParametry.Text == "-")
            {// prázdný parametr
                if (cmd.GetCmd().HasValue() && !cmd.GetCmd().IsValueConstant()) // ten příkaz potřebuje zadat hodnotu
                {
                    MessageBox.Show(bCZ ? "Parametr nesmí být prázdný." : "Parameter mustn't be empty.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // controlka na hodnotu "bez hodnoty"
            if (!cmd.GetCmd().HasValue())
            {
                // Commands without a parameter need no parsing, so cmd is accepted as it stands.
                DialogResult = DialogResult.OK;
                return;
            }

            Prikaz.ValueStatus valResult;
            Jednotky jednotky = cmd.GetCmd().GetUnits();
            // A trailing comma is completed, so "12," becomes "12,0" before parsing; setting Text
            // also raises TextChanged and refreshes the labels.
            if (textBoxParametry.Text.Last().ToString() == ",")
                textBoxParametry.Text += "0";
            // A paste or a digit typed before the minus can leave text that is no number, e.g. "1,2,3".
            if (!float.TryParse(textBoxParametry.Text, NumberStyles.Float, CultureInfo.GetCultureInfo("cs"), out float hodnota))
            {// parametr není číslo
                MessageBox.Show(bCZ ? "Parametr musí být číslo." : "Parameter must be a number.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // SetValue checks and stores the converted value, not the typed one, and its
            // ValueStatus decides whether the dialog closes.
            if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
                valResult = cmd.SetValue(g_Pohon.Convert(cmd.GetCmdName(), hodnota));
            else
                valResult = cmd.SetValue(hodnota);
            // On failure the dialog stays open with the error text in the current language, so the
            // value can be corrected.
            if (valResult.ok)
                DialogResult = DialogResult.OK;
            else
            {
                if (bCZ)
                    MessageBox.Show(valResult.error_cz, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(valResult.error_en, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonZrusit_Click(object sender, EventArgs e)
        {
            // cmd may already have been replaced by a command picked in the combo box; the caller
            // decides from DialogResult whether to use it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refreshes the unit label and the computed-value label from the current text and the
        /// command's units.
        /// </summary>
        private void ZmenaHodnoty()
        {
            labelJednotky.Text = "";
            labelVypocet.Text = "";
            Jednotky jednotky = cmd.GetCmd().GetUnits();
            // A null Czech unit name marks a command without a numeric unit, and both labels then
            // stay blank.
            if (jednotky.normalni_cz != null)
            {//je to číselná proměnná
                // With conversion, the user types in the po_prevodu unit while labelVypocet shows
                // the converted value, rounded to two places, in the normal unit.
                if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
                {// je nutný převod
                    // Text that is not yet a number, such as "-" or a lone ",", leaves the computed
                    // label blank.
                    if (bCZ)
                    {
                        if (float.TryParse(textBoxParametry.Text, NumberStyles.Float, CultureInfo.GetCultureInfo("cs"), out float hodnota))
                            labelVypocet.Text = Math.Round(g_Pohon.Convert(cmd.GetCmdName(), hodnota), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " + jednotky.normalni_cz;
                        labelJednotky.Text = jednotky.po_prevodu_cz;
                    }
                    else
                    {
                        if (float.TryParse(textBoxParametry.Text, NumberStyles.Float, CultureInfo.GetCultureInfo("cs"), out float hodnota))
                            labelVypocet.Text = Math.Round(g_Pohon.Convert(cmd.GetCmdName(), hodnota), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " + jednotky.normalni_en;
                        labelJednotky.Text = jednotky.po_prevodu_en;
                    }
                }
                else if (bCZ)
                    labelJednotky.Text = jednotky.normalni_cz;
                else
                    labelJednotky.Text = jednotky.normalni_en;
            }
        }

        private void textBoxParametry_TextChanged(object sender, EventArgs e)
        {
            // Only the computed label is cleared here; labelJednotky keeps its unit text because
            // ZmenaHodnoty is skipped.
            if (String.IsNullOrEmpty(textBoxParametry.Text) || textBoxParametry.Text == "-")
            {//pokud je parametr prázdný, smažu poslední text a pokračuji
                    labelVypocet.Text = "";
                return;
            }
            ZmenaHodnoty();
        }

        private void textBoxParametry_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            switch (key)
            {
                case 1:// Ctrl + A
                    // Marking the key handled stops the text box from acting on it itself, so only
                    // the code in each case runs.
                    e.Handled = true;
                    textBoxParametry.SelectAll();
                    break;
                case 3:// Ctrl + C
                    e.Handled = true;
                    // Copy takes the selection, or the whole text when nothing is selected; an
                    // empty box leaves the clipboard alone.
                    if (!String.IsNullOrEmpty(textBoxParametry.SelectedText))
                        Clipboard.SetText(textBoxParametry.SelectedText);
                    else if (!String.IsNullOrEmpty(textBoxParametry.Text))
                        Clipboard.SetText(textBoxParametry.Text);
                    break;
                case 22:// Ctrl + V
                    e.Handled = true;
                    if (Clipboard.ContainsText())
                    {
                        // Dots become commas, so pasting "1.5" inserts "1,5". The checks below
                        // look only at which characters occur, not how many or where; OK refuses
                        // a result that does not parse.
                        string txt = Clipboard.GetText().Replace('.', ',');

                        // Minus and comma are stripped before the digit test, so "-1,5" passes
                        // while "1e5" or "abc" is refused.
                        if (txt.Replace("-", "").Replace(",", "").All(char.IsDigit) == false)
                        {// data ve schránce nejsou číselná
                            MessageBox.Show(bCZ ? "Parametr musí být číslo." : "Parameter must be a number.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (txt.Contains("-") && !cmd.GetCmd().NegativeValueAllowed())
                        {// zde nelze záporná čísla
                            MessageBox.Show(bCZ ? "Parametr nesmí být záporné číslo." : "Parameter mustn't be a negative number.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (txt.Contains(",") && !cmd.GetCmd().FloatingPointAllowed())
                        {// zde nelze desetinná čísla
                            MessageBox.Show(bCZ ? "Parametr nesmí obsahovat desetinná čísla." : "Parameter mustn't contain decimal numbers.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!String.IsNullOrEmpty(textBoxParametry.SelectedText))
                        {// bylo vybráno více znaků -> vymažu je a vložím
                            // With only part of the text selected, the selection is cut out and
                            // the paste goes in its place, with the caret placed after it.
                            if (textBoxParametry.SelectedText != textBoxParametry.Text)
                            {// vybráno není celé -> zachovat textbox
                                int IDX = textBoxParametry.SelectionStart;
                                textBoxParametry.Text = textBoxParametry.Text.Remove(IDX, textBoxParametry.SelectionLength).Insert(IDX, txt);
                                textBoxParametry.Select(IDX + txt.Length, 0);
                            }
                            else// je vybráno kompletní textbox -> není co odstraňovat
                                textBoxParametry.Text = txt;
                        }
                        else
                        {// nic není vybráno -> vložím na pozici kurzoru
                            // Setting Text moves the caret to the start, so its place is kept first.
                            int IDX = textBoxParametry.SelectionStart;
                            // With "12", the caret at 1 and "3,5" pasted, the text becomes "13,52"
                            // and the caret lands at 4, right after the pasted part.
                            textBoxParametry.Text = textBoxParametry.Text.Insert(IDX, txt);
                            textBoxParametry.Select(IDX + txt.Length, 0);
                        }
                    }
                    break;
            }

            // Pokud je znak -, a zároveň v parametru ještě není, a daný příkaz dovolí zadávat i záporná čísla
            if (e.KeyChar == '-' && !textBoxParametry.Text.Contains("-") && cmd.GetCmd().NegativeValueAllowed())
            {
                // tak nastavím na začátek parametru -
                textBoxParametry.Text = "-" + textBoxParametry.Text;
                // The minus is always put in front, wherever it was typed, and the caret then goes
                // to the end.
                textBoxParametry.SelectionStart = textBoxParametry.TextLength;
                e.Handled = true;
            }
            else if (!e.KeyChar.ToString().All(char.IsDigit))// pokud to není číslo
            {
                // Keys 1, 3 and 22 from the switch also reach this branch and are simply marked
                // handled again.
                if (e.KeyChar == ',')
                {
                    if (textBoxParametry.Text.Contains(","))
                    {//pokud parametr již obsahuje desetinný znak, nepustím další
                        e.Handled = true;
                        return;
                    }
                    else if (!cmd.GetCmd().FloatingPointAllowed() && (!cmd.GetCmd().GetUnits().prevod || g_Pohon.Pohon["je"] != 1))
                    {//při pokusu o vložení desetinného čísla, kdy by to nešlo
                        // A comma is refused only when the command forbids decimals and no
                        // conversion applies; with conversion active it passes even for commands
                        // without decimals.
                        MessageBox.Show(bCZ ? "Parametr nesmí obsahovat desetinná čísla." : "Parameter mustn't contain decimal numbers.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Handled = true;
                        return;
                    }
                }
                else if (e.KeyChar != 8)
                {//pokud by znak nebyl číslo, není to ani čárka nebo backspace, nepustím dál
                    // Digits, comma and backspace (8) pass; everything else, including a second or
                    // a disallowed minus, is swallowed.
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the description, the text box state and its default whenever the selection
        /// changes, including the selection made in Load.
        /// </summary>
        private void comboBoxPrikaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxParametry.Text = "";
            // A new Prikaz with value 0 is built only when the name changes, so the selection made
            // in Load keeps the row's existing command and value.
            if (cmd.GetCmdName() != comboBoxPrikaz.Items[comboBoxPrikaz.SelectedIndex].ToString())
                cmd = g_Prikazy.NewPrikaz(comboBoxPrikaz.Items[comboBoxPrikaz.SelectedIndex].ToString(), 0);

            // aktualizuji popis příkazu
            labelPopisPrikazu.Text = bCZ ? g_Prikazy.GetCzechDescription(cmd.GetCmdName()) : g_Prikazy.GetEnglishDescription(cmd.GetCmdName());

            PrikazConfig preconfigured = cmd.GetCmd();
            // Commands with no value just disable the box, which was already cleared above.
            if (!preconfigured.HasValue())
            {// InputType == None
                textBoxParametry.Enabled = false;
            }
            else if (preconfigured.IsValueConstant())
            {// InputType == Constant
                textBoxParametry.Enabled = false;
                textBoxParametry.Text = preconfigured.GetConstantValue().ToString(CultureInfo.GetCultureInfo("cs"));
            }
            else
            {// InputType == Value
                textBoxParametry.Enabled = true;
                if (cmd.GetCmd().ValueLimited())
                {// hodnota je omezena minimem a maximem -> nastavím minimální dovolenou hodnotu (př rychlost)
                    if (preconfigured.HasDefaultValue())
                    {
                        float defVal = preconfigured.GetDefaultValue();
                        if (defVal > preconfigured.GetMinValue() && defVal < preconfigured.GetMaxValue())
                            textBoxParametry.Text = defVal.ToString(CultureInfo.GetCultureInfo("cs"));
                        else
                            textBoxParametry.Text = preconfigured.GetMinValue().ToString(CultureInfo.GetCultureInfo("cs"));
                    }
                    else
                        textBoxParametry.Text = preconfigured.GetMinValue().ToString(CultureInfo.GetCultureInfo("cs"));
                }
            }

            // Called directly because an already empty box does not raise TextChanged when cleared
            // again, and the labels must still match the new command.
            ZmenaHodnoty();
        }

        /// <summary>
        /// Attached to the text box KeyDown; it passes null sender and arguments, which
        /// buttonOk_Click does not read.
        /// </summary>
        private void potvrzeniEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonOk_Click(null, null);
        }

        // přebírá klávesové události celého okna, lze zacyklit bez přeskakování focusu sem a tam
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter keeps its normal meaning on the Cancel button, where it cancels, and in an
                // open drop-down, where it picks an item; anywhere else it presses OK and is
                // consumed.
                if (buttonZrusit.Focused || (comboBoxPrikaz.Focused && comboBoxPrikaz.DroppedDown))
                    return base.ProcessCmdKey(ref msg, keyData);
                buttonOk.PerformClick();
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                // Escape in an open drop-down only closes the list; anywhere else it cancels the
                // dialog.
                if (comboBoxPrikaz.Focused && comboBoxPrikaz.DroppedDown)
                    return base.ProcessCmdKey(ref msg, keyData);
                buttonZrusit.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region designer
        /// <summary>
        /// Releases the designer container; the controls added to Controls are disposed by the base
        /// Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies their text, size and placement from the form's resources by
        /// control name, and hooks the event handlers of this class. Load is attached here, so the
        /// combo box is filled when the form is first shown, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpravaRadku));
            comboBoxPrikaz = new ComboBox();
            buttonOk = new Button();
            buttonZrusit = new Button();
            labelPrikaz = new Label();
            labelParametry = new Label();
            textBoxParametry = new TextBox();
            labelRadek = new Label();
            labelJednotky = new Label();
            labelVypocet = new Label();
            groupBoxPrikaz = new GroupBox();
            labelPopisPrikazu = new Label();
            groupBoxPrikaz.SuspendLayout();
            SuspendLayout();
            // 
            // comboBoxPrikaz
            // 
            resources.ApplyResources(comboBoxPrikaz, "comboBoxPrikaz");
            comboBoxPrikaz.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPrikaz.FormattingEnabled = true;
            comboBoxPrikaz.Name = "comboBoxPrikaz";
            comboBoxPrikaz.SelectedIndexChanged += comboBoxPrikaz_SelectedIndexChanged;
            // 
            // buttonOk
            // 
            resources.ApplyResources(buttonOk, "buttonOk");
            buttonOk.Name = "buttonOk";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;
            // 
            // buttonZrusit
            // 
            resources.ApplyResources(buttonZrusit, "buttonZrusit");
            buttonZrusit.Name = "buttonZrusit";
            buttonZrusit.UseVisualStyleBackColor = true;
            buttonZrusit.Click += buttonZrusit_Click;
            // 
            // labelPrikaz
            // 
            resources.ApplyResources(labelPrikaz, "labelPrikaz");
            labelPrikaz.Name = "labelPrikaz";
            // 
            // labelParametry
            // 
            resources.ApplyResources(labelParametry, "labelParametry");
            labelParametry.Name = "labelParametry";
            // 
            // textBoxParametry
            // 
            resources.ApplyResources(textBoxParametry, "textBoxParametry");
            textBoxParametry.BorderStyle = BorderStyle.FixedSingle;
            textBoxParametry.Name = "textBoxParametry";
            textBoxParametry.TextChanged += textBoxParametry_TextChanged;
            textBoxParametry.KeyDown += potvrzeniEnter;
            textBoxParametry.KeyPress += textBoxParametry_KeyPress;
            // 
            // labelRadek
            // 
            resources.ApplyResources(labelRadek, "labelRadek");
            labelRadek.Name = "labelRadek";
            // 
            // labelJednotky
            // 
            resources.ApplyResources(labelJednotky, "labelJednotky");
            labelJednotky.Name = "labelJednotky";
            // 
            // labelVypocet
            // 
            resources.ApplyResources(labelVypocet, "labelVypocet");
            labelVypocet.Name = "labelVypocet";
            // 
            // groupBoxPrikaz
            // 
            resources.ApplyResources(groupBoxPrikaz, "groupBoxPrikaz");
            groupBoxPrikaz.Controls.Add(labelPopisPrikazu);
            groupBoxPrikaz.Name = "groupBoxPrikaz";
            groupBoxPrikaz.TabStop = false;
            // 
            // labelPopisPrikazu
            // 
            resources.ApplyResources(labelPopisPrikazu, "labelPopisPrikazu");
            labelPopisPrikazu.Name = "labelPopisPrikazu";
            // 
            // UpravaRadku
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(comboBoxPrikaz);
            Controls.Add(groupBoxPrikaz);
            Controls.Add(labelVypocet);
            Controls.Add(labelJednotky);
            Controls.Add(labelRadek);
            Controls.Add(textBoxParametry);
            Controls.Add(labelParametry);
            Controls.Add(labelPrikaz);
            Controls.Add(buttonZrusit);
            Controls.Add(buttonOk);
            Name = "UpravaRadku";
            SizeGripStyle = SizeGripStyle.Hide;
            Load += UpravaRadku_Load;
            groupBoxPrikaz.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
