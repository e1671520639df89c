/*
 * Drives the program's modal edit dialogs through scripted steps and checks what they hand back.
 * Zobraz shows a dialog modally and runs one step per timer tick, while a second timer closes any
 * other visible form. Prvek finds controls by name, and Vloz raises a Ctrl+V key press. The tests
 * cover three dialogs: the sequencer row editor (range rejection, pasted text, millimetre entry
 * from the drive code), the register editor (bytes per data type, range rejection) and the
 * register merge grid. Some tests change the static g_Pohon.Pohon or the thread culture and put
 * them back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    public class DialogyTests
    {
        /// <summary>
        /// Shows the dialog modally and runs one step per timer tick; a second timer closes any
        /// MessageBox a step raises. Once the steps are done the dialog is closed if still open,
        /// so a test never hangs.
        /// </summary>
        static DialogResult Zobraz(Form dialog, params Action[] kroky)
        {
            // Index of the next step. It advances only on ticks where the dialog is visible, so
            // ticks before ShowDialog has shown the dialog are skipped.
            int i = 0;
            using (var casovac = new System.Windows.Forms.Timer { Interval = 100 })
            using (var zavirac = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Ticks come 100 ms apart, so each step sees the effects of the previous one.
                // After the last step, the next tick closes the dialog if a step has not already
                // ended it.
                casovac.Tick += (s, e) =>
                {
                    if (!dialog.Visible)
                        return;
                    if (i < kroky.Length)
                        kroky[i++]();
                    else
                        dialog.Close();
                };
                zavirac.Tick += (s, e) =>
                {
                    // The open forms are copied with ToList before any is closed, because Close
                    // removes a form from Application.OpenForms and would break the enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != dialog && f.Visible).ToList())
                        f.Close();
                };
                casovac.Start();
                zavirac.Start();
                // ShowDialog runs a nested message loop, and both timers tick inside it. The using
                // blocks dispose the timers once it returns, so they cannot fire into later tests.
                return dialog.ShowDialog();
            }
        }

        static T Prvek<T>(Form dialog, string jmeno) where T : Control
        {
            // Find searches nested containers too. If no control has the name, [0] throws and the
            // test fails.
            return (T)dialog.Controls.Find(jmeno, true)[0];
        }

        // Ctrl+V over the whole text, raised through the box's KeyPress handlers as typing does
        static void Vloz(TextBox box, string schranka)
        {
            // Clipboard.SetText requires an STA thread.
            Clipboard.SetText(schranka);
            // Everything is selected so the pasted text would replace the whole content.
            box.SelectAll();
            // OnKeyPress is protected, so it is reached by reflection. Invoking it only raises the
            // KeyPress event, so any text change comes from the dialog's own handlers, not from
            // the TextBox.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs((char)22) });
        }

        [Fact]
        public void UpravaRadku_HodnotaMimoMezeOdmitnutaDialogZustaneOtevreny()
        {
            // g_Pohon.Pohon is static and shared between tests. With "je" at 0 the typed number is
            // stored unchanged: the final step types 200 and the command holds 200.
            g_Pohon.Pohon.Clear();
            g_Pohon.Pohon["je"] = 0;
            var dialog = new UpravaRadku(3, g_Prikazy.NewPrikaz("SET_SPEED", 120));
            bool otevreny = false, poVlozeni = false;
            // Each step first records the state left by the previous step's OK click, then acts.
            DialogResult vysledek = Zobraz(dialog,
                () => { Prvek<TextBox>(dialog, "textBoxParametry").Text = "5"; Prvek<Button>(dialog, "buttonOk").PerformClick(); },
                // Pasted "1.2.3" becomes "1,2,3", which is no number.
                () => { otevreny = dialog.Visible && dialog.DialogResult == DialogResult.None; Vloz(Prvek<TextBox>(dialog, "textBoxParametry"), "1.2.3"); Prvek<Button>(dialog, "buttonOk").PerformClick(); },
                () => { poVlozeni = dialog.Visible && dialog.DialogResult == DialogResult.None; Prvek<TextBox>(dialog, "textBoxParametry").Text = "200"; Prvek<Button>(dialog, "buttonOk").PerformClick(); });

            // Both flags were taken one tick after a rejected OK, showing the dialog stayed open
            // with no result.
            Assert.True(otevreny);
            Assert.True(poVlozeni);
            Assert.Equal(DialogResult.OK, vysledek);
            Assert.Equal(200f, dialog.cmd.GetValue());
        }

        // Pohon as Form1.buttonObjKod_Click sets it for pitch 5 and motor type 3: 10 mm are
        // 3.6667 * 4027.7 / 5 * 10 pulses, 2 mm/s are 2 * 60 * 3.6667 / 5 rpm.
        [Theory]
        [InlineData("RUN_TO_POSITION", "mm", 29536.47f)]
        [InlineData("SET_SPEED", "mm/s", 88f)]
        public void UpravaRadku_SKodemPohonuZadaniVMilimetrech(string prikaz, string jednotky, float ulozeno)
        {
            // Order-code values as the comment above lists them. Trace: 4027.7 / 5 = 805.54, times
            // 3.6667 gives 2953.65 pulses per mm, so 10 mm is 29536.5. Speed: 2 * 60 * 3.6667 / 5
            // = 88.
            g_Pohon.Pohon.Clear();
            g_Pohon.Pohon["je"] = 1;
            g_Pohon.Pohon.Add("stoupani", 5);
            g_Pohon.Pohon.Add("typ", 3.6666667461395264);
            g_Pohon.Pohon.Add("pulzu", 4027.699951171875);
            g_Pohon.Pohon.Add("zdvih", 100);
            try
            {
                // The stored value is shown back in millimetres: half of it is 5 or 1.
                Prikaz cmd = g_Prikazy.NewPrikaz(prikaz);
                // The dialog gets half the expected stored value. 14768.2 pulses is shown as 5 mm,
                // and 44 is shown as 1 mm/s.
                cmd.SetValue(ulozeno / 2);
                var dialog = new UpravaRadku(0, cmd);
                string zobrazeno = null, zobrazeneJednotky = null, vypocet = null;
                DialogResult vysledek = Zobraz(dialog,
                    () =>
                    {
                        zobrazeno = Prvek<TextBox>(dialog, "textBoxParametry").Text;
                        zobrazeneJednotky = Prvek<Label>(dialog, "labelJednotky").Text;
                        // A comma typed first, before any digit
                        Prvek<TextBox>(dialog, "textBoxParametry").Text = ",";
                        vypocet = Prvek<Label>(dialog, "labelVypocet").Text;
                        Prvek<TextBox>(dialog, "textBoxParametry").Text = prikaz == "SET_SPEED" ? "2" : "10";
                        Prvek<Button>(dialog, "buttonOk").PerformClick();
                    });

                Assert.Equal(prikaz == "SET_SPEED" ? "1" : "5", zobrazeno);
                Assert.Equal(jednotky, zobrazeneJednotky);
                Assert.Equal("", vypocet);
                Assert.Equal(DialogResult.OK, vysledek);
                // Compared to one decimal place, because the conversion runs in float precision.
                Assert.Equal(ulozeno, dialog.cmd.GetValue(), 1);
            }
            finally
            {
                // Runs even if an assert fails, so later tests see "je" at 0 again.
                g_Pohon.Pohon.Clear();
                g_Pohon.Pohon["je"] = 0;
            }
        }

        // Bytes as the dialog hands them to WriteRegister: little-endian, bool 0xFF/0x00.
        [Theory]
        [InlineData(0x11, "True", "FF")]
        [InlineData(0x01, "200", "C8")]
        [InlineData(0x81, "-5", "FB")]
        [InlineData(0x02, "258", "02-01")]
        [InlineData(0x84, "-2", "FE-FF-FF-FF")]
        [InlineData(0x88, "-2", "FE-FF-FF-FF-FF-FF-FF-FF")]
        [InlineData(0x44, "1,5", "00-00-C0-3F")]
        [InlineData(0x48, "1,5", "00-00-00-00-00-00-F8-3F", "en-US")] // the comma the key filter lets in
        [InlineData(0x78, "abc", "61-62-63")]
        public void UpravaRegistru_HodnotaDleDatovehoTypu(byte typ, string hodnota, string bajty, string kultura = "cs")
        {
            // Saved so the finally block can restore the runner's culture.
            CultureInfo puvodni = Thread.CurrentThread.CurrentCulture;
            // The program's numbers are typed with a decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(kultura);
            try
            {
                // OK is clicked at once, so the bytes come from the register's initial text.
                // Examples from the rows: 258 gives 02-01 (0x0102, low byte first), and -2 in four
                // bytes gives FE-FF-FF-FF in two's complement.
                var dialog = new UpravaRegistru(new Registr(5, "Test", hodnota, new byte[] { 0, 0, 0, 0 }, typ), -1);
                DialogResult vysledek = Zobraz(dialog, () => Prvek<Button>(dialog, "buttonOk").PerformClick());

                Assert.Equal(DialogResult.OK, vysledek);
                // BitConverter.ToString writes each byte as two uppercase hex digits joined by
                // hyphens.
                Assert.Equal(bajty, BitConverter.ToString(dialog.Data));
                // DataHR is expected to echo the entered text unchanged.
                Assert.Equal(hodnota, dialog.DataHR);
                // A plain OK is expected not to request an EEPROM write.
                Assert.False(dialog.DataEEPROM);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = puvodni;
            }
        }

        [Fact]
        public void UpravaRegistru_VlozenyTextPonechaTecky()
        {
            // Unlike the command box in the first test, where a pasted "1.2.3" becomes "1,2,3", a
            // text register must keep its dots.
            var dialog = new UpravaRegistru(new Registr(5, "Device Name", "EP-1", new byte[] { 0, 0, 0, 0 }, 0x78), -1);
            // Single requires exactly one TextBox directly on the form.
            DialogResult vysledek = Zobraz(dialog, () => { Vloz(dialog.Controls.OfType<TextBox>().Single(), "EP-1.2"); Prvek<Button>(dialog, "buttonOk").PerformClick(); });

            Assert.Equal(DialogResult.OK, vysledek);
            Assert.Equal("EP-1.2", dialog.DataHR);
        }

        [Fact]
        public void UpravaRegistru_HodnotaMimoRozsahTypuOdmitnuta()
        {
            // "300" with the type whose row above encodes 200 as the single byte C8.
            var dialog = new UpravaRegistru(new Registr(5, "Test", "300", new byte[] { 0, 0, 0, 0 }, 0x01), -1);
            bool otevreny = false;
            DialogResult vysledek = Zobraz(dialog,
                () => Prvek<Button>(dialog, "buttonOk").PerformClick(),
                () => otevreny = dialog.Visible && dialog.DialogResult == DialogResult.None);

            Assert.True(otevreny);
            Assert.Equal(DialogResult.Cancel, vysledek);
            // Data stays null when no value was accepted.
            Assert.Null(dialog.Data);
        }

        [Fact]
        public void RegistryMerge_VolbyDleAtributuAPotvrzeni()
        {
            // The board and the file differ in the value of register 1 and register 2. Register 9
            // exists only in the file.
            var deska = new Dictionary<int, Registr>
            {
                { 1, new Registr(1, "Device Name", "EP-1", new byte[] { 1, 0, 0, 0 }, 0x78) },
                { 2, new Registr(2, "Speed Ramp Up", "1000", new byte[] { 0, 0, 1, 0 }, 0x02) },
                { 3, new Registr(3, "Origin Shift", "0", new byte[] { 0, 0, 0, 0 }, 0x84) },
            };
            var soubor = new Dictionary<int, Registr>
            {
                { 1, new Registr(1, "Device Name", "EP-2", new byte[] { 1, 0, 0, 0 }, 0x78) },
                { 2, new Registr(2, "Speed Ramp Up", "2000", new byte[] { 0, 0, 1, 0 }, 0x02) },
                { 3, new Registr(3, "Origin Shift", "0", new byte[] { 0, 0, 0, 0 }, 0x84) },
                { 9, new Registr(9, "Unknown", "1", new byte[] { 0, 0, 0, 0 }, 0x01) },
            };
            var dialog = new RegistryMerge(soubor, deska, Color.Orange);
            DataGridView mrizka = Prvek<DataGridView>(dialog, "dataGridViewRegistry");
            // Columns: index, name, board value, file value, write, EEPROM.
            Assert.Equal(new[] { 1, 2, 3 }, mrizka.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value));
            // Row 1 differs but its write cell is locked. Row 3 is equal yet still writable.
            Assert.Equal(new[] { true, false, false }, mrizka.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].ReadOnly));
            // Only row 2 lets the EEPROM cell be edited.
            Assert.Equal(new[] { true, false, true }, mrizka.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].ReadOnly));
            // Only row 2 is preselected for writing.
            Assert.Equal(new[] { false, true, false }, mrizka.Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells[4].Value));
            // The difference colour marks the differing file value of row 1, but not the equal one
            // of row 3.
            Assert.Equal(Color.Orange, mrizka.Rows[0].Cells[3].Style.BackColor);
            Assert.NotEqual(Color.Orange, mrizka.Rows[2].Cells[3].Style.BackColor);

            DialogResult vysledek = Zobraz(dialog, () =>
            {
                // The EEPROM cell of row 2 is ticked before OK, so its choice carries both flags.
                mrizka.Rows[1].Cells[5].Value = true;
                Prvek<Button>(dialog, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, vysledek);
            // Assert.Single also returns the only element, so the later asserts inspect it.
            RegistrOverwrite volba = Assert.Single(dialog.RegistersOverwrite);
            Assert.Same(deska[2], volba.boardRegister);
            Assert.Same(soubor[2], volba.importedRegister);
            Assert.True(volba.normalWrite);
            Assert.True(volba.writeToEEPROM);
        }

        [Fact]
        public void RegistryMerge_PrazdnySouborVraciAbort()
        {
            var deska = new Dictionary<int, Registr> { { 1, new Registr(1, "Device Name", "EP-1", new byte[] { 0, 0, 0, 0 }, 0x78) } };
            var dialog = new RegistryMerge(new Dictionary<int, Registr>(), deska, Color.Orange);

            // The Abort comes from the dialog itself. With no steps, Zobraz would close it on the
            // first tick, and a plain Close leaves Cancel.
            Assert.Equal(DialogResult.Abort, Zobraz(dialog));
            Assert.Empty(dialog.RegistersOverwrite);
        }
    }
}
