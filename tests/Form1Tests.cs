/*
 * Drives the main window through the OknoTest base. Otevri opens the window, optionally with a
 * file path. Prvek, Polozka and Pole reach its controls, toolbar items and private fields. Each
 * test checks the messages gathered in zpravy. Soubor writes temporary files that are deleted
 * after the base is disposed. The tests cover the order-code buttons, sequencer export and import,
 * register-tab shortcuts on empty grids, row insert and delete in the 200-row sequencer, and
 * loading a file at start-up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    public class Form1Tests : OknoTest
    {
        /// <summary>
        /// Paths written by Soubor. File.Delete does not throw for files that no longer exist, such
        /// as an export target that was never rewritten.
        /// </summary>
        private readonly List<string> soubory = new List<string>();

        public override void Dispose()
        {
            base.Dispose();
            foreach (string soubor in soubory)
                File.Delete(soubor);
        }

        private string Soubor(string pripona, string obsah)
        {
            // A new GUID per call gives each file its own name, so tests cannot overwrite each
            // other's files.
            string cesta = Path.Combine(Path.GetTempPath(), "f1test_" + Guid.NewGuid().ToString("N") + pripona);
            File.WriteAllText(cesta, obsah);
            soubory.Add(cesta);
            return cesta;
        }

        private string[] Prikazy(int pocet)
        {
            DataGridView grid = Prvek<DataGridView>("dataGridViewSekvencer");
            // Column 1 holds the command name. ToString throws if a cell is empty.
            return grid.Rows.Cast<DataGridViewRow>().Take(pocet).Select(r => r.Cells[1].Value.ToString()).ToArray();
        }

        [Fact]
        public void ObjednaciKod_PotvrzeniVymazaniObnoveni()
        {
            Otevri();
            ToolStripItem kod = Prvek<StatusStrip>("statusStripInfo").Items["toolStripStatusLabelKodPohonu"];
            NumericUpDown zdvih = Prvek<NumericUpDown>("numericUpDownZdvih");

            // bez uloženého kódu "poslední" jen hlásí chybu
            Config.Default["pohon"] = "";
            Prvek<Button>("buttonObjKodPosledni").PerformClick();
            // Single also proves that no other message came with it.
            Assert.Equal("Chyba|Není zaznamenán žádný předchozí pohon.", zpravy.Single());

            // pořadí: stoupání 05, typ 03, připojení 1, velikost 40, zdvih 0150, "00"
            zdvih.Value = 150;
            Prvek<Button>("buttonObjKod").PerformClick();
            Assert.Equal("1E10503140015000", Config.Default.pohon);
            Assert.Equal("Kód pohonu: 1E10503140015000", kod.Text);
            // "je" becomes 1 once a code is confirmed and drops back to 0 after clearing.
            Assert.Equal(1d, g_Pohon.Pohon["je"]);

            Prvek<Button>("buttonObjKodVymazat").PerformClick();
            Assert.Equal("Kód pohonu: nezadáno", kod.Text);
            Assert.Equal(0d, g_Pohon.Pohon["je"]);

            // The stroke is changed first, so its return to 150 can only come from restoring the
            // last code.
            zdvih.Value = 0;
            Prvek<Button>("buttonObjKodPosledni").PerformClick();
            Assert.Equal("Kód pohonu: 1E10503140015000", kod.Text);
            Assert.Equal(150, zdvih.Value);
            Assert.Equal(150d, g_Pohon.Pohon["zdvih"]);
            // obnovený výběr dá po potvrzení stejný kód
            Prvek<Button>("buttonObjKod").PerformClick();
            Assert.Equal("1E10503140015000", Config.Default.pohon);
            // Still only the first error: none of the later steps raised a message.
            Assert.Single(zpravy);
        }

        [Fact]
        public void ObjednaciKod_TypMotoruBezPrevoduExportImport()
        {
            // uložený kód s typem motoru 05, pro který program nezná převod na mm
            Otevri();
            // Written straight into Config as the last code, bypassing the order-code buttons.
            Config.Default["pohon"] = "1E10505140015000";
            Prvek<Button>("buttonObjKodPosledni").PerformClick();
            // Index 3 is the tab that a loaded program selects, as the start-up test asserts.
            Prvek<TabControl>("tabControlHlavni").SelectedIndex = 3;
            // Soubor registers the path for cleanup. The file is then deleted so the export must
            // create it.
            string export = Soubor(".epseq", "");
            File.Delete(export);
            priDialogu = d => VyplnSoubor(d, export);
            Prvek<Button>("buttonExportSoubor").PerformClick();
            // The header's third field, which holds the drive values in imported files, is blank.
            // Name and description are empty too.
            Assert.Equal(";; ", File.ReadLines(export).First());

            // soubor s pohonem se načte bez převodu
            string import = Soubor(".epseq", "Program;;5|3.6666667461395264|100|4027.699951171875\n0;SET_SPEED;100\n");
            priDialogu = d => VyplnSoubor(d, import);
            Prvek<Button>("buttonImportSoubor").PerformClick();
            Assert.Equal("SET_SPEED", Prikazy(1)[0]);
            Assert.Empty(zpravy);
        }

        [Fact]
        public void Registry_ZkratkyVPrazdneTabulce()
        {
            // bez desky ukáže záložka Registry prázdný náhled; tabulka desky je také prázdná
            Otevri();
            Prvek<TabControl>("tabControlHlavni").SelectedIndex = 2;
            // OnPreviewKeyDown is protected, so the keys are raised by reflection on each grid.
            MethodInfo klavesa = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            klavesa.Invoke(Prvek<DataGridView>("dataGridViewRegistryPreview"), new object[] { new PreviewKeyDownEventArgs(Keys.Enter) });
            foreach (Keys k in new[] { Keys.Enter, Keys.F5 })
                klavesa.Invoke(Prvek<DataGridView>("dataGridViewRegistry"), new object[] { new PreviewKeyDownEventArgs(k) });
            // None of the shortcuts may raise a message on empty tables.
            Assert.Empty(zpravy);
        }

        [Fact]
        public void Sekvencer_VlozitPodVymazatVymazatPodKonec()
        {
            Otevri();
            DataGridView grid = Prvek<DataGridView>("dataGridViewSekvencer");
            Action<int, string> klik = (radek, tlacitko) =>
            {
                grid.CurrentCell = grid.Rows[radek].Cells[1];
                Polozka("toolStripSekvencer", tlacitko).PerformClick();
            };

            // The sequencer always has 200 rows. The asserts below show edits shift or clear rows
            // but never change the count.
            Assert.Equal(200, grid.Rows.Count);
            klik(2, "toolStripButtonKonec");
            klik(3, "toolStripButtonKonec");
            klik(4, "toolStripButtonKonec");
            // vložení pod řádek 2 posune řádky 3 a 4 o jeden dolů
            klik(2, "toolStripButtonVlozitRadekPod");
            // The rows at 3 and 4 moved to 4 and 5. The new row 3 is NOP, and the NOP formerly at
            // 5 was used up.
            Assert.Equal(new[] { "NOP", "NOP", "END_OF_COMMAND", "NOP", "END_OF_COMMAND", "END_OF_COMMAND", "NOP" }, Prikazy(7));

            klik(2, "toolStripButtonVymazat");
            // Deleting row 2 turns it into NOP in place. The rows below do not move up.
            Assert.Equal(new[] { "NOP", "NOP", "NOP", "NOP", "END_OF_COMMAND", "END_OF_COMMAND", "NOP" }, Prikazy(7));

            // řádek 4 zůstane, vše pod ním se vymaže
            klik(4, "toolStripButtonVymazatPod");
            // Only row 5 was non-NOP below row 4, so it alone became NOP.
            Assert.Equal(new[] { "NOP", "NOP", "NOP", "NOP", "END_OF_COMMAND", "NOP", "NOP" }, Prikazy(7));
            Assert.Equal(200, grid.Rows.Count);
            Assert.Empty(zpravy);
        }

        [Fact]
        public void Sekvencer_VlozitPodPosuneRadkyAzKVolnemuNOP()
        {
            Otevri(Soubor(".epseq", "Program;;5|3.6666667461395264|100|4027.699951171875\n0;SET_SPEED;100\n1;WAIT_MS;250\n2;SET_COUNTER;1\n3;NOP; \n4;ADD_COUNTER;1\n5;SET_MEMORY;1\n"));
            DataGridView grid = Prvek<DataGridView>("dataGridViewSekvencer");
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Polozka("toolStripSekvencer", "toolStripButtonVlozitRadekPod").PerformClick();

            // řádky 1 a 2 se posunou do volného NOP na řádku 3, řádky pod ním zůstanou
            Assert.Equal(new[] { "SET_SPEED", "NOP", "WAIT_MS", "SET_COUNTER", "ADD_COUNTER", "SET_MEMORY", "NOP" }, Prikazy(7));
            // The private SekvencerPrikazy dictionary, keyed by row, must agree with the grid.
            Assert.Equal("ADD_COUNTER", Pole<Dictionary<int, Prikaz>>("SekvencerPrikazy")[4].GetCmdName());
            Assert.Empty(zpravy);
        }

        [Fact]
        public void Sekvencer_VlozitPodPlnyProgramBezNOPPodRadkemNicNeprepise()
        {
            // všech 200 řádků jsou příkazy, jen řádek 2 nad aktuálním řádkem 5 je NOP
            string obsah = "Program;;5|3.6666667461395264|100|4027.699951171875\n";
            for (int i = 0; i < 200; i++)
                obsah += i + (i == 2 ? ";NOP; \n" : ";WAIT_MS;" + i + "\n");
            Otevri(Soubor(".epseq", obsah));
            DataGridView grid = Prvek<DataGridView>("dataGridViewSekvencer");
            // Command and value columns are both compared, so no change in either goes unnoticed.
            Func<string[]> radky = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ";" + r.Cells[2].Value).ToArray();
            string[] pred = radky();
            // odpovedAno is set to true before the click. The only message is still the warning,
            // and the rows stay as they were.
            odpovedAno = true;
            grid.CurrentCell = grid.Rows[5].Cells[1];
            Polozka("toolStripSekvencer", "toolStripButtonVlozitRadekPod").PerformClick();

            Assert.Equal("Upozornění|Všech 200 řádků je plných!", zpravy.Single());
            // The NOP at row 2 lies above the current row and is not used for the shift.
            Assert.Equal(pred, radky());
        }

        [Fact]
        public void Start_SouborEpseqSeNacteDoSekvenceru()
        {
            string cesta = Soubor(".epseq", "Program;Popis programu;5|3.6666667461395264|100|4027.699951171875\n0;SET_SPEED;100\n1;WAIT_MS;250\n2;END_OF_COMMAND; \n");
            Otevri(cesta);

            Assert.Equal(3, Prvek<TabControl>("tabControlHlavni").SelectedIndex);
            Assert.Equal("Program", Prvek<TextBox>("textBoxNazevProgramu").Text);
            Assert.Equal("Popis programu", Prvek<TextBox>("textBoxPopisekProgramu").Text);
            // Rows after the file's three lines keep NOP.
            Assert.Equal(new[] { "SET_SPEED", "WAIT_MS", "END_OF_COMMAND", "NOP" }, Prikazy(4));
            // The value cell is compared by prefix only.
            Assert.StartsWith("100", Prvek<DataGridView>("dataGridViewSekvencer").Rows[0].Cells[2].Value.ToString());
            Assert.StartsWith("250", Prvek<DataGridView>("dataGridViewSekvencer").Rows[1].Cells[2].Value.ToString());
            Assert.Empty(zpravy);
        }

        [Theory]
        [InlineData(".txt", "0;SET_SPEED;100\n", "Chyba|Typ souboru není podporován tímto programem.")]
        [InlineData(".epseq", "Program;;5|3.6666667461395264|100|4027.699951171875\n0;SET_SPEED;100\n1;END_OF_COMMAND\n", "Chyba|Chyba při čtení ze souboru:")]
        public void Start_SpatnySouborSeOhlasi(string pripona, string obsah, string zprava)
        {
            Otevri(Soubor(pripona, obsah));

            // StartsWith, because the read-error message continues with details.
            Assert.StartsWith(zprava, zpravy.Single());
            // nic z vadného souboru se do sekvenceru nedostane
            Assert.All(Prikazy(200), p => Assert.Equal("NOP", p));
        }
    }
}
