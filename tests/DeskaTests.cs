using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    /// <summary>
    /// Úlohy s deskou přes ovládací prvky programu, proti náhradní desce ze stubs/board, kterou
    /// .ci/run spouští na /dev/ttyUSB9 s adresou 1.
    /// </summary>
    public class DeskaTests : OknoTest
    {
        private const string Port = "/dev/ttyUSB9";

        // Připojení z Úvodu, jen tam je tlačítko vidět a dá se stisknout
        private void Pripoj(int adresa = 1)
        {
            Zalozka(0);
            Prvek<ComboBox>("comboBoxPortDesky").SelectedItem = Port;
            Prvek<NumericUpDown>("numericUpDownAdresaDesky").Value = adresa;
            Prvek<Button>("buttonDeskaPripojit").PerformClick();
        }

        private void Zalozka(int index)
        {
            Prvek<TabControl>("tabControlHlavni").SelectedIndex = index;
            // Lets queued window messages from the tab switch be handled before the test touches
            // that page's controls.
            Application.DoEvents();
        }

        // Kolikrát program poslal rámec, který začíná těmito bajty (z auditu; kopie, protože
        // záznamy přidávají vlákna fondu)
        private int Odeslano(string ramec)
        {
            // The trailing space makes the prefix end on a whole byte, so "0x1 0x45 0x0 0xC"
            // cannot count a frame whose fourth byte is 0xC8.
            return Pole<List<string>>("Audit").ToArray().Count(z => z.Contains("|Odchozí|" + ramec + " "));
        }

        private DataGridViewRow Radek(string grid, int sloupec, string text)
        {
            // Matches on the text of one column; First throws when no row matches, which fails the
            // test at this lookup.
            return Prvek<DataGridView>(grid).Rows.Cast<DataGridViewRow>().First(r => r.Cells[sloupec].Value.ToString() == text);
        }

        // Načte registry z desky na záložce Registry
        private void NactiRegistry()
        {
            Pripoj();
            Zalozka(2);
            // Loading finishes only after this call returns, so the test waits on the program's
            // own flag.
            Cekej(() => Pole<bool>("bRegistryNacteny"));
        }

        // Zápis rampy zrychlení přes dialog úpravy registru a zpětné čtení řádku z desky
        private void UpravRampu(string hodnota)
        {
            // The edit acts on the current cell, so the ramp's row is selected first by its name
            // in column 1.
            Prvek<DataGridView>("dataGridViewRegistry").CurrentCell = Radek("dataGridViewRegistry", 1, "Speed Ramp Up").Cells[1];
            // Set before the click so that the edit dialog is filled and confirmed as soon as it
            // opens.
            priDialogu = d =>
            {
                d.Controls.OfType<TextBox>().First().Text = hodnota;
                ((Button)d.Controls.Find("buttonOk", true).Single()).PerformClick();
            };
            Polozka("toolStrip1", "toolStripButton1").PerformClick();
            // The second click reads the row back, so the grid shows what the board kept rather
            // than what was typed; the refused write at 766 depends on this.
            Polozka("toolStrip1", "toolStripButton3").PerformClick();
        }

        [Theory]
        [InlineData(1, "Pohon připojen na portu " + Port, 0)]
        [InlineData(2, "Pohon není připojen", 1)]
        public void Pripojeni_DeskaOdpoviJenNaSvouAdresu(int adresa, string stav, int pocetZprav)
        {
            Otevri();
            Pripoj(adresa);

            Assert.Equal(stav, Prvek<StatusStrip>("statusStripInfo").Items["toolStripStatusLabelPripojeni"].Text);
            Assert.Equal(pocetZprav, zpravy.Count(z => z.Contains("se elektrický pohon nenachází nebo neodpovídá")));
            Assert.Equal(pocetZprav == 0, Prvek<Button>("buttonDeskaOdpojit").Enabled);
        }

        [Fact]
        public void Registry_NacteniUpravaZapisAOdmitnutyZapis()
        {
            Otevri();
            // Turned on before connecting, so the register reads that follow are recorded for
            // Odeslano.
            Config.Default["komZapisDoAuditu"] = true;
            NactiRegistry();
            // Prázdná skupina od 200 se přeskočí na další stovku, jméno 200 se nečte znovu
            Assert.Equal(1, Odeslano("0x1 0x45 0x0 0xC8"));

            DataGridView grid = Prvek<DataGridView>("dataGridViewRegistry");
            // The same count is expected again from the file preview, so export and import must
            // keep every register.
            Assert.Equal(46, grid.Rows.Count);
            Assert.Equal("0", Radek("dataGridViewRegistry", 1, "Temperature °C").Cells[3].Value);
            // Cells 3 to 6 are the C, R, E and S columns; the ramp may be stored in EEPROM but is
            // neither constant, read-only nor an action.
            Assert.Equal(new object[] { "0", "0", "1", "0" }, Radek("dataGridViewRegistry", 1, "Speed Ramp Up").Cells.Cast<DataGridViewCell>().Skip(3).Select(c => c.Value));

            UpravRampu("2500");
            Assert.Empty(zpravy);
            Assert.Equal("2500", Radek("dataGridViewRegistry", 1, "Speed Ramp Up").Cells[2].Value);

            // Deska rampu mimo 1000 až 15000 odmítne a hodnota na ní zůstane
            UpravRampu("50");
            // The refused write gives exactly one error message; the value read back is still
            // 2500.
            Assert.Equal("Chyba|Chyba při komunikaci s deskou!", zpravy.Single());
            Assert.Equal("2500", Radek("dataGridViewRegistry", 1, "Speed Ramp Up").Cells[2].Value);
        }

        [Fact]
        public void SouborRegistru_ExportSlouceniDoDeskyANahled()
        {
            // A unique temporary name lets runs share the temp folder; the finally block removes
            // the file.
            string soubor = Path.Combine(Path.GetTempPath(), "deskatest_" + Guid.NewGuid().ToString("N") + ".epreg");
            Otevri();
            NactiRegistry();
            try
            {
                priDialogu = d => VyplnSoubor(d, soubor);
                Polozka("toolStrip1", "toolStripButtonExportRegisters").PerformClick();
                // Read after the export, so this is the value the file holds.
                string vSouboru = Radek("dataGridViewRegistry", 1, "Speed Ramp Up").Cells[2].Value.ToString();

                // Změněnou hodnotu vrátí sloučení ze souboru, rozdílný zapisovatelný registr je předvolen
                UpravRampu(vSouboru == "3000" ? "4000" : "3000");
                // The import opens two dialogs: the file chooser is filled and the merge dialog is
                // confirmed.
                priDialogu = d =>
                {
                    if (d is RegistryMerge)
                        ((Button)d.Controls.Find("buttonOk", true).Single()).PerformClick();
                    else
                        VyplnSoubor(d, soubor);
                };
                Polozka("toolStrip1", "toolStripButtonImportRegisters").PerformClick();
                // Reads back after the merge has written to the board, so the grid shows the
                // board's value.
                Polozka("toolStrip1", "toolStripButton3").PerformClick();
                Assert.Equal(vSouboru, Radek("dataGridViewRegistry", 1, "Speed Ramp Up").Cells[2].Value);

                Prvek<TabControl>("tabControlRegisters").SelectedIndex = 1;
                priDialogu = d => VyplnSoubor(d, soubor);
                Polozka("toolStrip2", "toolStripButtonImportRegistersPreview").PerformClick();
                Assert.Equal(46, Prvek<DataGridView>("dataGridViewRegistryPreview").Rows.Count);
                Assert.Empty(zpravy);
            }
            finally
            {
                File.Delete(soubor);
            }
        }

        [Fact]
        public void Sekvencer_ZapisCteniSpusteniZastaveni()
        {
            string soubor = Path.Combine(Path.GetTempPath(), "deskatest_" + Guid.NewGuid().ToString("N") + ".epseq");
            // A name line, then one line per slot as index;command;value.
            File.WriteAllText(soubor, "Test;;\n0;SET_SPEED;1000\n1;WAIT_MS;60000\n");
            try
            {
                Otevri(soubor);
            }
            finally
            {
                // Deleted right after opening, so the program must have read the file by then.
                File.Delete(soubor);
            }
            Pripoj();
            Zalozka(3);
            // Drops messages from connecting, so the asserts below see only the sequencer's.
            zpravy.Clear();
            DataGridView grid = Prvek<DataGridView>("dataGridViewSekvencer");
            Func<string[]> prikazy = () => grid.Rows.Cast<DataGridViewRow>().Take(4).Select(r => r.Cells[1].Value.ToString()).ToArray();

            // Zápis doplní END_OF_COMMAND za poslední příkaz
            Prvek<Button>("buttonNahratDesku").PerformClick();
            // The row after END_OF_COMMAND reads NOP, so the comparison stops at four rows.
            Assert.Equal(new[] { "SET_SPEED", "WAIT_MS", "END_OF_COMMAND", "NOP" }, prikazy());

            // Po místní změně načte program zpět z desky
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Polozka("toolStripSekvencer", "toolStripButtonVymazat").PerformClick();
            Prvek<Button>("buttonNacistDeska").PerformClick();
            Assert.Equal(new[] { "SET_SPEED", "WAIT_MS", "END_OF_COMMAND", "NOP" }, prikazy());
            // The second slot's value, 60000, survives the round trip through the board.
            Assert.StartsWith("60000", grid.Rows[1].Cells[2].Value.ToString());
            Assert.Empty(zpravy);

            // Spuštěný sekvencer jde zastavit, zastavený ohlásí, že neběží
            Prvek<Button>("buttonSekvencerSpustitJednou").PerformClick();
            Prvek<Button>("buttonSekvencerZastavit").PerformClick();
            Assert.Empty(zpravy);
            // The sequencer is already stopped, so this press gives the single error message.
            Prvek<Button>("buttonSekvencerZastavit").PerformClick();
            Assert.Equal("Chyba|Sekvencer neběží. ", zpravy.Single());
        }

        [Fact]
        public void OvladaciPanel_HodnotyMotorANulovaniPozice()
        {
            Otevri();
            // Obnovování po 0,5 s
            Config.Default["opObnoveni"] = 2;
            Pripoj();
            Zalozka(1);
            Label stav = Prvek<Label>("labelOPInfoStavMotoru");
            Label pozice = Prvek<Label>("labelOPInfoPozice");
            // Waits for the first refresh, which fills the state and position labels.
            Cekej(() => stav.Text == "STOP" && pozice.Text.EndsWith(" pulzů"));
            Assert.NotEqual("", Prvek<Label>("labelOPInfoTeplota").Text);

            Prvek<Button>("buttonOPPravotocive").PerformClick();
            Cekej(() => stav.Text == "RUN");
            string poRozjezdu = pozice.Text;
            Cekej(() => pozice.Text != poRozjezdu);
            Prvek<Button>("buttonOPStop").PerformClick();
            Cekej(() => stav.Text == "STOP");

            Prvek<Button>("buttonOPNulovaniPozice").PerformClick();
            // Only the exact text counts, so a position that is merely near zero keeps the test
            // waiting.
            Cekej(() => pozice.Text == "0 pulzů");
            Assert.Empty(zpravy);
        }

        [Fact]
        public void Log_NactiZDeskyExportAImportDoNahledu()
        {
            Otevri();
            Pripoj();
            Zalozka(4);
            DataGridView grid = Prvek<DataGridView>("dataGridViewLog");
            // The log loads in the background when the tab opens, so the test waits for all five
            // rows.
            Cekej(() => grid.Rows.Count == 5);

            Assert.Equal(new Utils().LogKodNaText(1), grid.Rows[0].Cells[1].Value);
            Assert.EndsWith("ms", grid.Rows[0].Cells[0].Value.ToString());

            // Export do .eplog a jeho import do náhledu
            string soubor = Path.Combine(Path.GetTempPath(), "deskatest_" + Guid.NewGuid().ToString("N") + ".eplog");
            priDialogu = d => VyplnSoubor(d, soubor);
            try
            {
                Polozka("toolStrip4", "toolStripButtonLogExport").PerformClick();
                Prvek<TabControl>("tabControlLog").SelectedIndex = 1;
                Polozka("toolStrip5", "toolStripButtonLogPreviewImport").PerformClick();
            }
            finally
            {
                File.Delete(soubor);
            }
            DataGridView nahled = Prvek<DataGridView>("dataGridViewLogPreview");
            Assert.Equal(5, nahled.Rows.Count);
            // Every cell of the last row must survive export and import unchanged.
            Assert.Equal(grid.Rows[4].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()), nahled.Rows[4].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()));
            Assert.Empty(zpravy);
        }

        [Fact]
        public void Audit_VypiseOdeslaneAPrijateRamce()
        {
            Otevri();
            Config.Default["komZapisDoAuditu"] = true;
            Pripoj();
            // Waits for at least two entries, so both a sent and a received frame can be in the
            // grid.
            Cekej(() => Pole<System.Collections.Generic.List<string>>("Audit").Count >= 2);
            Zalozka(5);

            // Záznamy se zapisují z vláken, na pořadí nezáleží
            DataGridView grid = Prvek<DataGridView>("dataGridViewAudit");
            string[] radky = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[2].Value).ToArray();
            Assert.Contains(radky, r => r.StartsWith("Odchozí|0x1 0x41 0x0 0x0 "));
            Assert.Contains(radky, r => r.StartsWith("Příchozí|0x1 0x41 0x2 "));

            Polozka("toolStrip3", "toolStripButtonAuditClearValues").PerformClick();
            // Clearing empties the grid at once, with no reload from the board.
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
