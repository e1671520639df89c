/*
 * Edits one register's value in a dialog and turns the entry into the bytes the caller reads back.
 * The constructor stores the register and picks Czech or English text. The Load handler then shows
 * either True/False radio buttons or a text box, sets the per-type flags that TextBox_KeyPress
 * reads, and locks or enables controls from the register's attribute flags. The OK and EEPROM
 * buttons parse the entry by data type into Data, with a text copy in DataHR; the EEPROM button
 * also sets DataEEPROM. A locked register cancels, a parse failure keeps the dialog open, and
 * Enter and Escape are routed to the OK and Cancel buttons.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace ElektrickePohony
{
    public partial class UpravaRegistru : Form
    {
        Registr registr;

        int maxDelka;
        /// <summary>
        /// These flags are set once in the Load switch and read by TextBox_KeyPress: jeCislo turns
        /// the numeric filter on, jeFloat or jeDouble admit one comma, and muzeZapor admits a
        /// leading minus.
        /// </summary>
        bool jeCislo;
        bool jeFloat;
        bool jeDouble;
        bool muzeZapor;
        /// <summary>
        /// Starts true but is always overwritten in the constructor from the UI culture.
        /// </summary>
        bool bCZ = true;
        /// <summary>
        /// Data, DataHR and DataEEPROM are written only by the OK and EEPROM handlers, so the
        /// caller should read them after the dialog returns OK.
        /// </summary>
        public byte[] Data { get; private set; }
        public string DataHR { get; private set; }

        public bool DataEEPROM { get; private set; }
        Utils utils = new Utils();

        /// <summary>
        /// -1 means no address was passed in; the value is only used to decide whether the EEPROM
        /// button is enabled.
        /// </summary>
        int saveData = -1;

        /// <summary>
        /// The radio buttons and the text box are created for every dialog, but Load adds only the
        /// ones the data type needs to the form.
        /// </summary>
        RadioButton radioButtonTrue = new RadioButton();
        RadioButton radioButtonFalse = new RadioButton();
        readonly TextBox textBox = new TextBox();

        public UpravaRegistru(Registr registr, int adresaSaveData = -1)
        {
            InitializeComponent();
            this.registr = registr;
            // Any UI language other than English selects the Czech strings, e.g. "de" gives Czech
            // and "en" gives English.
            bCZ = (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "en");
            saveData = adresaSaveData;
        }

        private void UpravaRegistru_Load(object sender, EventArgs e)
        {
            // The description comes from the register name and the chosen language.
            labelPopisRegistru.Text = utils.popisRegistru(registr.Jmeno, bCZ);
            // Type 0x11 is edited with two radio buttons, and only the exact string "True" selects
            // the first.
            if (registr.DatovyTyp == 0x11)
            {
                if (registr.Hodnota == "True")
                {
                    radioButtonTrue.Checked = true;
                }
                else
                {
                    radioButtonFalse.Checked = true;
                }
                radioButtonTrue.Text = "True";
                radioButtonFalse.Text = "False";
                radioButtonTrue.Location = new Point(12, 150);
                // A width of 50 keeps the True button clear of the False button placed at x 82.
                radioButtonTrue.Size = new Size(50, radioButtonTrue.Height);
                radioButtonFalse.Location = new Point(82, 150);
                // Both buttons are siblings in the form's Controls, so checking one clears the
                // other.
                Controls.Add(radioButtonTrue);
                Controls.Add(radioButtonFalse);
            }
            else
            {                
                // The text box starts with the register's current value as stored, with no
                // reformatting.
                textBox.Text = registr.Hodnota;
                textBox.Location = new Point(12, 150);
                textBox.Size = new Size(171, 20);                
                // Each case sets a byte size plus flags; the high bit (0x80) marks a signed
                // integer, e.g. 0x84 is a 4-byte value that may be negative, while 0x04 may not.
                switch (registr.DatovyTyp)
                {
                    case 0x01:
                        maxDelka = 1;
                        jeCislo = true;                       
                        break;

                    case 0x81:
                        maxDelka = 1;
                        jeCislo = true;                        
                        muzeZapor = true;
                        break;

                    case 0x02:
                        maxDelka = 2;
                        jeCislo = true;                        
                        break;

                    case 0x82:
                        maxDelka = 2;
                        jeCislo = true;                        
                        muzeZapor = true;
                        break;

                    case 0x04:
                        maxDelka = 4;
                        jeCislo = true;                       
                        break;

                    case 0x84:
                        maxDelka = 4;
                        jeCislo = true;                      
                        muzeZapor = true;
                        break;

                    case 0x08:
                        maxDelka = 8;
                        jeCislo = true;                    
                        break;

                    case 0x88:
                        maxDelka = 8;
                        jeCislo = true;
                        
                        muzeZapor = true;
                        break;

                    case 0x44:
                        maxDelka = 4;
                        jeCislo = true;
                        jeFloat = true;
                        muzeZapor = true;
                        break;

                    case 0x48:
                        maxDelka = 8;
                        jeCislo = true;
                        jeDouble = true;
                        muzeZapor = true;
                        break;

                    // Type 0x78 leaves jeCislo false, so typed and pasted text goes through
                    // unfiltered.
                    case 0x78:
                        maxDelka = 8;                       
                        break;

                }
                
                // The key filter is attached only to the text box, so the radio-button path has no
                // input checks.
                textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPress);
                Controls.Add(textBox);

            }
            labelRegistr.Text = ((bCZ) ? "Úprava registru: " : "Register edited: ") + registr.Jmeno;

            // If either of the first two attribute flags is 1, all inputs are disabled, and the OK
            // and EEPROM handlers cancel for the same condition.
            if (registr.Atributy[0] == 1 || registr.Atributy[1] == 1)
            {
                radioButtonFalse.Enabled = false;
                radioButtonTrue.Enabled = false;
                textBox.Enabled = false;
            }

            // The EEPROM button needs both the third attribute flag and an address passed to the
            // constructor.
            if (registr.Atributy[2] == 1 && saveData != -1)
            {
                buttonEEPROM.Enabled = true;
            }
            else
            {
                buttonEEPROM.Enabled = false;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Ctrl+A, Ctrl+C and Ctrl+V arrive in KeyPress as the control characters 1, 3 and 22.
            int znak = e.KeyChar;

            //ctrl+A
            if (znak == 1)
            {
                // Marking the key handled keeps the control character from being typed into the
                // box.
                e.Handled = true;
                textBox.SelectAll();
            }

            //ctrl+C
            if (znak == 3)
            {
                e.Handled = true;
                // Copies the selection, or the whole text if nothing is selected; an empty box
                // leaves the clipboard unchanged.
                if (!string.IsNullOrEmpty(textBox.SelectedText))
                {
                    Clipboard.SetText(textBox.SelectedText);
                }
                else if (!string.IsNullOrEmpty(textBox.Text))
                {
                    Clipboard.SetText(textBox.Text);
                }
            }

            //ctrl+V
            if (znak == 22)
            {
                e.Handled = true;
                // A clipboard without text inserts nothing.
                if (Clipboard.ContainsText())
                {
                        // Dots become commas so that pasted decimals use the same separator the
                        // key filter accepts; text registers take the clipboard as it is.
                        string textInClipboard = jeCislo ? Clipboard.GetText().Replace('.', ',') : Clipboard.GetText();

                    if (jeCislo)
                    {
                        // Minus signs and commas are stripped before the digit test, so "-1,5"
                        // passes as "15" while "1e3" is rejected.
                        if (!textInClipboard.Replace("-", "").Replace(",", "").All(char.IsDigit))
                        {
                            MessageBox.Show((bCZ) ? "Parametr musí být číslo." : "Parameter must be a number.", (bCZ) ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if ( textInClipboard.Contains('-') && !muzeZapor)
                        {
                            MessageBox.Show((bCZ) ? "Parametr nesmí být záporné číslo." : "Parameter mustn't be a negative number.", (bCZ) ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Only float and double registers accept a comma; any integer type rejects
                        // "1,5".
                        if (textInClipboard.Contains(",") && !jeDouble && !jeFloat)
                        {
                            MessageBox.Show((bCZ) ? "Parametr nesmí obsahovat desetinná čísla." : "Parameter mustn't contain decimal numbers.", (bCZ) ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }

                    if (!string.IsNullOrEmpty(textBox.SelectedText))
                    {
                        // For a partial selection, e.g. "12345" with "23" selected and "9" pasted,
                        // Remove(1,2) gives "145", Insert(1,"9") gives "1945", and the caret lands
                        // at 2.
                        if(textBox.SelectedText != textBox.Text)
                        {
                            int i = textBox.SelectionStart;
                            // SelectionStart and SelectionLength are read before Text is replaced,
                            // because the assignment resets the selection.
                            textBox.Text = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength).Insert(i, textInClipboard);
                            textBox.Select(i + textInClipboard.Length, 0);
                        }
                        else
                        {
                            textBox.Text = textInClipboard;
                        }
                        
                    }
                    else
                    {
                        // Setting Text moves the caret to the start, so its place is kept first.
                        int i = textBox.SelectionStart;
                        textBox.Text = textBox.Text.Insert(i, textInClipboard);
                        textBox.Select(i + textInClipboard.Length, 0);
                    }
                }
            }

            // This filter also runs after Ctrl+A/C/V, whose control characters fail the digit test
            // and stay handled.
            if (jeCislo)
            {
                // The minus is always put at the front, wherever the caret is; "12" becomes "-12"
                // and the caret goes to the end.
                if (e.KeyChar == '-' && !textBox.Text.Contains('-') && muzeZapor)
                {
                    textBox.Text = "-" + textBox.Text;
                    textBox.SelectionStart = textBox.TextLength;
                    e.Handled = true;
                }
                else if ((e.KeyChar == '-' && (!muzeZapor || textBox.Text.Length != 0))
                    || (e.KeyChar != '-'
                    && (string.IsNullOrEmpty(e.KeyChar.ToString())
                        || (!e.KeyChar.ToString().All(char.IsDigit))
                        && e.KeyChar != 8)))
                {
                    e.Handled = true;
                }

                // For float and double registers a comma blocked above is admitted again, but only
                // while the text has no comma, so "1,5" can be typed but "1,5,2" cannot.
                if (e.KeyChar == ',')
                {
                    if(jeDouble || jeFloat)
                    {
                        if (!textBox.Text.Contains(","))
                        {
                            e.Handled = false;
                        }
                    }

                }
            }
        }

        private void buttonZrusit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A register locked by its attribute flags closes the dialog as cancelled, so Data is not
        /// produced for it.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (registr.Atributy[0] == 1 || registr.Atributy[1] == 1)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            try
            {
                switch (registr.DatovyTyp)
                {
                    case 0x11:
                        // True is stored as 255 and False as 0 in a single byte.
                        Data = new byte[1] { (byte)((this.radioButtonTrue.Checked) ? 255 : 0) };
                        break;

                    case 0x01:
                        // The value is widened to short and element 0 is kept, which is the low
                        // byte when BitConverter uses little-endian order; "200" gives 0xC8.
                        Data = new byte[1] { BitConverter.GetBytes((short)byte.Parse(textBox.Text))[0] };
                        break;

                    case 0x81:
                        // A negative value keeps its two's-complement low byte, e.g. -5 as short
                        // is 0xFFFB, and element 0 is 0xFB on a little-endian machine.
                        Data = new byte[1] { BitConverter.GetBytes((short)sbyte.Parse(textBox.Text))[0] };
                        break;

                    case 0x02:
                        // From here BitConverter returns the type's full width in the machine's
                        // byte order; for ushort, 300 gives [0x2C, 0x01] on little-endian.
                        Data = BitConverter.GetBytes(ushort.Parse(textBox.Text));
                        break;

                    case 0x82:
                        Data = BitConverter.GetBytes(short.Parse(textBox.Text));
                        break;

                    case 0x04:
                        Data = BitConverter.GetBytes(uint.Parse(textBox.Text));
                        break;

                    case 0x84:
                        Data = BitConverter.GetBytes(int.Parse(textBox.Text));
                        break;

                    case 0x08:
                        Data = BitConverter.GetBytes(ulong.Parse(textBox.Text));
                        break;

                    case 0x88:
                        Data = BitConverter.GetBytes(long.Parse(textBox.Text));
                        break;

                    // The key filter's comma is the decimal separator; the value shown at the
                    // start is in the system's own form, e.g. "1.5" under English.
                    case 0x44:
                        Data = BitConverter.GetBytes(float.Parse(textBox.Text.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
                        break;

                    case 0x48:
                        // This is the same conversion as the float case, but it yields 8 bytes
                        // instead of 4.
                        Data = BitConverter.GetBytes(double.Parse(textBox.Text.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
                        break;

                    case 0x78:
                    // The byte count follows the UTF-8 encoding, not the character count; "ab"
                    // gives 2 bytes and "č" also gives 2.
                    Data = System.Text.Encoding.UTF8.GetBytes(textBox.Text);
                        break;
                }
            }
            catch (Exception) { MessageBox.Show((bCZ) ? "Zadaná hodnota přesahuje minimální/maximální hodnout pro datový typ registru!" : "The specified value exceeds minimum/maximum value for the register data type!", (bCZ) ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (registr.DatovyTyp == 0x11)
            {
                // The radio choice is turned back into the same "True"/"False" strings that Load
                // compares against.
                DataHR = (radioButtonTrue.Checked) ? "True" : "False";
            }
            else
            {
                DataHR = textBox.Text;
            }
            // Setting DialogResult closes a dialog shown with ShowDialog and returns this value to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds Data and DataHR exactly as buttonOk_Click does; the only addition is DataEEPROM,
        /// which lets the caller tell this path apart from a plain OK.
        /// </summary>
        private void buttonEEPROM_Click(object sender, EventArgs e)
        {
            if (registr.Atributy[0] == 1 || registr.Atributy[1] == 1)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            try
            {
                switch (registr.DatovyTyp)
                {

                    case 0x11:
                        Data = new byte[1] { (byte)((this.radioButtonTrue.Checked) ? 255 : 0) };
                        break;

                    case 0x01:
                        Data = new byte[1] { BitConverter.GetBytes((short)byte.Parse(textBox.Text))[0] };
                        break;

                    case 0x81:
                        Data = new byte[1] { BitConverter.GetBytes((short)sbyte.Parse(textBox.Text))[0] };
                        break;

                    case 0x02:
                        Data = BitConverter.GetBytes(ushort.Parse(textBox.Text));
                        break;

                    case 0x82:
                        Data = BitConverter.GetBytes(short.Parse(textBox.Text));
                        break;

                    case 0x04:
                        Data = BitConverter.GetBytes(uint.Parse(textBox.Text));
                        break;

                    case 0x84:
                        Data = BitConverter.GetBytes(int.Parse(textBox.Text));
                        break;

                    case 0x08:
                        Data = BitConverter.GetBytes(ulong.Parse(textBox.Text));
                        break;

                    case 0x88:
                        Data = BitConverter.GetBytes(long.Parse(textBox.Text));
                        break;

                    case 0x44:
                        Data = BitConverter.GetBytes(float.Parse(textBox.Text.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
                        break;

                    case 0x48:
                        Data = BitConverter.GetBytes(double.Parse(textBox.Text.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
                        break;

                    case 0x78:
                        Data = System.Text.Encoding.UTF8.GetBytes(textBox.Text);
                        break;
                }
            }
            catch (Exception) { MessageBox.Show((bCZ) ? "Zadaná hodnota přesahuje minimální/maximální hodnout pro datový typ registru!" : "The specified value exceeds minimum/maximum value for the register data type!", (bCZ) ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            if (registr.DatovyTyp == 0x11)
            {
                DataHR = (radioButtonTrue.Checked) ? "True" : "False";
            }
            else
            {
                DataHR = textBox.Text;
            }
            // This is set only after a successful parse, so a failed entry never leaves DataEEPROM
            // true.
            DataEEPROM = true;
            this.DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // When the EEPROM or Cancel button has focus, Enter gets normal processing so that
                // the focused button acts instead of OK.
                if (buttonEEPROM.Focused || buttonZrusit.Focused)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    // Enter anywhere else, including inside the text box, runs the OK handler;
                    // returning true marks the key as consumed.
                    buttonOk.PerformClick();
                    return true;
                }
            }

            if (keyData == Keys.Escape)
            {
                // Escape goes through the Cancel button, so it follows the same
                // DialogResult.Cancel path as a click.
                buttonZrusit.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
