/*
 * Tests the settings dialog Nastaveni directly, calling its private handlers and reading its
 * private fields by reflection. Config.Default is the shared store that the dialog loads from and
 * writes to. Odpovidat runs an action while a timer answers each modal window the action opens,
 * typing a path into a file dialog or closing other windows with OK, and returns their captions.
 * One fixed temporary file serves the export, import and damaged-file tests.
 * buttonObnovitNastaveni_Click restores defaults, so tests call it to leave Config as they found
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    public class NastaveniTests
    {
        /// <summary>
        /// One fixed path shared by the tests. The export test deletes it first so it starts empty.
        /// </summary>
        private static readonly string soubor = Path.Combine(Path.GetTempPath(), "NastaveniTests.epset");

        /// <summary>
        /// Opens the settings dialog (Czech) beside a tab control with the main window's six tabs;
        /// Show raises Load, which fills the controls from Config.
        /// </summary>
        private static Nastaveni Otevrit()
        {
            Nastaveni okno = new Nastaveni(true, Zalozky());
            okno.Show();
            return okno;
        }

        private static TabControl.TabPageCollection Zalozky()
        {
            TabControl zalozky = new TabControl();
            for (int i = 0; i < 6; i++)
            {
                zalozky.TabPages.Add("Záložka " + i);
            }
            return zalozky.TabPages;
        }

        private static T Pole<T>(Nastaveni okno, string nazev)
        {
            // GetField returns null for an unknown name, and GetValue then throws.
            return (T)typeof(Nastaveni).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
        }

        private static void Volat(Nastaveni okno, string metoda, object sender, EventArgs e)
        {
            // Handlers are invoked directly with the given sender and arguments, without any real
            // click or key press.
            typeof(Nastaveni).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { sender, e });
        }

        /// <summary>
        /// Runs akce and answers every modal window it opens, noting its caption. With a file
        /// given, the first window is the file dialog: the name is typed into its file name box
        /// and its Open/Save button pressed, as a user would. Any other window is closed with OK.
        /// </summary>
        private static List<string> Odpovidat(Nastaveni okno, Action akce, string cesta = null)
        {
            List<string> titulky = new List<string>();
            // Windows already answered are skipped, because a closing window can still be listed
            // as visible on the next tick.
            HashSet<Form> vyrizene = new HashSet<Form>();
            Timer casovac = new Timer { Interval = 100 };
            casovac.Tick += (s, e) =>
            {
                // One window per tick, and only modal, visible ones other than the settings form.
                Form modalni = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible && !vyrizene.Contains(f));
                if (modalni == null)
                {
                    return;
                }
                vyrizene.Add(modalni);
                titulky.Add(modalni.Text);
                // The path is used only for the first window. Later windows, such as a message
                // box, are closed with OK.
                if (cesta != null && titulky.Count == 1)
                {
                    OknoTest.VyplnSoubor(modalni, cesta);
                }
                else
                {
                    // Setting DialogResult on a modal form ends its ShowDialog.
                    modalni.DialogResult = DialogResult.OK;
                }
            };
            casovac.Start();
            try
            {
                // akce runs synchronously. The modal loops it opens pump messages, so the timer
                // ticks inside them.
                akce();
            }
            finally
            {
                // Disposed even on failure, so it cannot answer windows of later tests.
                casovac.Dispose();
            }
            return titulky;
        }

        [Fact]
        public void OpakovaneOtevreni_NactePrvkyJednou()
        {
            // As the Settings button does it: one instance, shown again and again.
            TabControl.TabPageCollection zalozky = Zalozky();
            Nastaveni okno = new Nastaveni(true, zalozky);
            // Each run of Load puts the rebuilt panel on the form once.
            int nacteni = 0;
            // Counts controls added to the form. Three shows are expected to add three, one per
            // Load.
            okno.ControlAdded += (s, e) => nacteni++;
            using (Timer casovac = new Timer { Interval = 100 })
            {
                // Closes the dialog on the first tick after it appears, so each ShowDialog call
                // returns.
                casovac.Tick += (s, e) => { if (okno.Visible) okno.Close(); };
                casovac.Start();
                for (int i = 0; i < 3; i++)
                {
                    okno.ShowDialog(true, zalozky);
                }
            }
            Assert.Equal(3, nacteni);
        }

        [Fact]
        public void ExportAImport_VratiZmeneneHodnoty()
        {
            // Non-default values, so the reset and then the import each visibly change them.
            Config.Default["komZapisDoAuditu"] = true;
            Config.Default["opObnoveni"] = 6;
            Config.Default["progPrepnutiPo"] = (int)progPrepnutiPo.PO_POHONU;
            Config.Default["regBarvaRozdiluVeSlouceni"] = Color.FromArgb(0x12, 0x34, 0x56);
            Config.Default["sekKlavesovaZkratkaVymazat"] = new ZkratkaConfig(true, true, false, (int)Keys.K);
            File.Delete(soubor);
            Nastaveni okno = Otevrit();

            // Only the file dialog opened: the export raised no message.
            Assert.Single(Odpovidat(okno, () => Volat(okno, "buttonExportovatNastaveni_Click", null, EventArgs.Empty), soubor));
            Volat(okno, "buttonObnovitNastaveni_Click", null, EventArgs.Empty);
            Assert.Equal(3, Config.Default["opObnoveni"]);
            // After the reset the shortcut holds its default again.
            Assert.Equal("False;False;False;46", Config.Default["sekKlavesovaZkratkaVymazat"].ToString());

            Assert.Single(Odpovidat(okno, () => Volat(okno, "buttonImportovatNastaveni_Click", null, EventArgs.Empty), soubor));
            Assert.Equal(true, Config.Default["komZapisDoAuditu"]);
            Assert.Equal(6, Config.Default["opObnoveni"]);
            Assert.Equal((int)progPrepnutiPo.PO_POHONU, Config.Default["progPrepnutiPo"]);
            Assert.Equal(0x123456, ((Color)Config.Default["regBarvaRozdiluVeSlouceni"]).ToArgb() & 0xFFFFFF);
            // Trace: ZkratkaConfig(true, true, false, Keys.K) prints as "True;True;False;75",
            // since Keys.K is 75.
            Assert.Equal("True;True;False;75", Config.Default["sekKlavesovaZkratkaVymazat"].ToString());
            // The first two flags show as Ctrl and Alt in the button text.
            Assert.Equal("Ctrl + Alt + K", Pole<Button>(okno, "buttonSekVymazat").Text);

            // Restores defaults so the imported values do not leak into other tests.
            Volat(okno, "buttonObnovitNastaveni_Click", null, EventArgs.Empty);
            okno.Close();
        }

        [Fact]
        public void Import_PoskozenySouborOhlasi()
        {
            File.WriteAllText(soubor, "toto není soubor nastavení");
            Nastaveni okno = Otevrit();

            List<string> titulky = Odpovidat(okno, () => Volat(okno, "buttonImportovatNastaveni_Click", null, EventArgs.Empty), soubor);

            // The file dialog, then the error message box.
            Assert.Equal("Chyba", titulky.Last());
            // Exactly two windows: the import's file dialog and one error message.
            Assert.Equal(2, titulky.Count);
            okno.Close();
        }

        [Theory]
        [InlineData("buttonRegUprava1", true)]   // F5 already reloads a register row
        [InlineData("buttonSekUprava1", false)]  // the sequencer group has no F5
        public void Zkratka_DuplikatJenVeStejneSkupine(string tlacitko, bool odmitnuto)
        {
            Nastaveni okno = Otevrit();
            // Starts from defaults, so F5 is bound in the register group and not in the sequencer
            // group.
            Volat(okno, "buttonObnovitNastaveni_Click", null, EventArgs.Empty);
            Button b = Pole<Button>(okno, tlacitko);
            // Trace: "buttonRegUprava1" becomes "regKlavesovaZkratkaUprava1", the Config key
            // behind the button.
            string klic = tlacitko.Replace("buttonReg", "regKlavesovaZkratka").Replace("buttonSek", "sekKlavesovaZkratka");

            List<string> titulky = Odpovidat(okno, () =>
            {
                // Starts key capture for button b, then presses F5 into the dialog.
                Volat(okno, "buttonKeyBind_Click", b, EventArgs.Empty);
                Volat(okno, "Nastaveni_KeyDown", null, new KeyEventArgs(Keys.F5));
            });

            Assert.Equal(odmitnuto ? new[] { "Chyba" } : new string[0], titulky);
            // When rejected, the stored key and the button text keep the default, shown as Enter.
            // When accepted, F5 is stored.
            Assert.Equal(odmitnuto ? "False;False;False;13" : "False;False;False;116", Config.Default[klic].ToString());
            Assert.Equal(odmitnuto ? "Enter" : "F5", b.Text);

            // Restores defaults so the new binding does not reach other tests.
            Volat(okno, "buttonObnovitNastaveni_Click", null, EventArgs.Empty);
            okno.Close();
        }
    }
}
