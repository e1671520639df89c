/*
 * Event handlers and helpers of the main form for four areas: the actuator code, the board
 * connection and its registers, the 200-row sequencer grid, and importing sequences from .epseq
 * files. The actuator parameters live in the shared dictionary g_Pohon.Pohon. Both the last-code
 * loader and the importer read it, and the importer uses it to convert values for display. The
 * sequencer is kept as two parallel views that every edit updates together: column 1 holds the
 * command name and column 2 the value text in dataGridViewSekvencer, and SekvencerPrikazy holds
 * the command objects under the same row keys. Register writes go through deska, so the board must
 * be connected before WriteRegister or the disconnect handler runs. Each user message picks Czech
 * or English text from bCZ.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ElektrickePohony
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows AboutBox1 as a modal dialog; the handler returns only after the dialog closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
        /// <summary>
        /// Shows SeznamZmen as a modal dialog, in the same way as the about box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SeznamZmen sz = new SeznamZmen();
            sz.ShowDialog();
        }
        /// <summary>
        /// Rebuilds the actuator from the code saved in Config.Default.pohon by reading fixed
        /// character positions: 3-4 for stoupani, 5-6 for typ, 7 for pripo, 8-9 for velik and 10-13
        /// for zdvih; characters 0-2 are never read. For example, "ABC05031120300" gives stoup 5,
        /// typ 3, pripo 1, velik 12 and zdvih 300. The code needs at least 14 characters with
        /// digits at those positions, or the indexing or int.Parse throws.
        /// </summary>
        private void buttonObjKodPosledni_Click(object sender, EventArgs e)
        {
            string kod = Config.Default.pohon;
            // An empty saved code shows an error and returns before the dictionary is cleared, so
            // the current actuator stays in place.
            if (kod == "")
            {
                MessageBox.Show(bCZ ? "Není zaznamenán žádný předchozí pohon." : "No previous port was saved.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The dictionary is cleared first because the lines below use Add, which throws on a
            // key that already exists.
            g_Pohon.Pohon.Clear();
            int stoup = int.Parse(kod[3] + "" + kod[4]);
            int typ = int.Parse(kod[5] + "" + kod[6]);
            int pripo = int.Parse(kod[7] + "");
            int velik = int.Parse(kod[8] + "" + kod[9]);
            int zdvih = int.Parse(kod[10] + "" + kod[11] + "" + kod[12] + "" + kod[13]);

            g_Pohon.Pohon["je"] = 1.0;
            g_Pohon.Pohon.Add("stoupani", Convert.ToDouble(stoup));
            // "typ" and "pulzu" are added only when the motor type is 3. For any other type these
            // keys are absent from the dictionary, so "je" goes back to 0 and nothing is converted.
            if (typ == 3)
            {
                g_Pohon.Pohon.Add("typ", 11f / 3f);
                g_Pohon.Pohon.Add("pulzu", 4027.7f);
            }
            else
                g_Pohon.Pohon["je"] = 0;
            g_Pohon.Pohon.Add("zdvih", Convert.ToDouble(zdvih));
            kodPohonu = kod;
            toolStripStatusLabelKodPohonu.Text = bCZ ? "Kód pohonu: " + kod : "Order code of actuator: " + kod;
            toolStripStatusLabelKodPohonu.ForeColor = Color.Green;
            // The "00" format pads to two digits, so 5 becomes "05" and matches the text of the
            // combo box items.
            comboBoxStoupani.SelectedItem = stoup.ToString("00");
            comboBoxTypMotoru.SelectedItem = typ.ToString("00");
            comboBoxPripojeniMotoru.SelectedItem = pripo.ToString();
            comboBoxVelikost.SelectedItem = velik.ToString("00");
            // The stroke is cast to int for the NumericUpDown, which throws
            // ArgumentOutOfRangeException if the value lies outside its Minimum and Maximum.
            numericUpDownZdvih.Value = (int)g_Pohon.Pohon["zdvih"];
            bZmenaPohonu = true;
            // The setting chooses when to switch tabs. With PO_POHONU the tab switches as soon as
            // an actuator is loaded. With PO_PRIPOJENI_A_POHON it switches only when a board
            // object already exists in deska.
            if (nastaveni.Get<progPrepnutiPo>("progPrepnutiPo") == progPrepnutiPo.PO_POHONU)
            {
                tabControlHlavni.SelectTab(nastaveni.Get<int>("progPrepnutiZalozka"));
            }
            else if (nastaveni.Get<progPrepnutiPo>("progPrepnutiPo") == progPrepnutiPo.PO_PRIPOJENI_A_POHON)
            {
                if (deska != null)
                {
                    tabControlHlavni.SelectTab(nastaveni.Get<int>("progPrepnutiZalozka"));
                }
            }
        }
        /// <summary>
        /// Disconnects the board. deska must be non-null here, because Dekonstruktor is called on
        /// it before the reference is cleared. The button is disabled afterwards, so it cannot be
        /// clicked again while deska is null unless it is enabled again.
        /// </summary>
        private void buttonDeskaOdpojit_Click(object sender, EventArgs e)
        {
            toolStripProgressBarPohon.Value = 0;
            StatusAktivni(bCZ ? "Odpojuji" : "Disconnecting");
            toolStripStatusLabelPripojeni.Text = bCZ ? "Pohon není připojen" : "Board is not connected";
            toolStripStatusLabelPripojeni.ForeColor = Color.Red;
            deska.Dekonstruktor();
            deska = null;
            // Clearing nazevPortu together with deska leaves no port name recorded for a board
            // that no longer exists.
            nazevPortu = "";

            buttonDeskaOdpojit.Enabled = false;
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Odpojuji" : "Disconnecting");
        }
        /// <summary>
        /// Sends a register value to the board, saves it to EEPROM, or does both. Each frame starts
        /// with 0x42 and then the two-byte register index, high byte first. The EEPROM step is a
        /// second frame of the same form, addressed to register saveData, whose two payload bytes
        /// are the index of the register to save. So with write false and writeEEPROM true, only
        /// the save frame is sent.
        /// </summary>
        private void WriteRegister(int idx, byte[] data, bool write, bool writeEEPROM)
        {
            // The index is split big-endian: 300 (0x012C) gives high 0x01 and low 0x2C. In the
            // default unchecked context, bits above 16 are dropped by the byte casts.
            byte idx_high = (byte) (idx >> 8);
            byte idx_low = (byte) (idx & 0xFF);
            StatusAktivni(bCZ ? "Zapisuji registr" : "Writing register");
            toolStripProgressBarPohon.Value = 10;
            if (write)
            {
                // The value bytes are sent in reverse array order, so data[0] goes last. A 4-byte
                // array {a,b,c,d} travels as d,c,b,a. Other lengths (text) go out reversed too.
                switch (data.Count())
                {
                    case 1:
                        deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, idx_high, idx_low, data[0] }, false);
                        break;
                    case 2:
                        deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, idx_high, idx_low, data[1], data[0] }, false);
                        break;
                    case 4:
                        deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, idx_high, idx_low, data[3], data[2], data[1], data[0] }, false);
                        break;
                    case 8:
                        deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, idx_high, idx_low, data[7], data[6], data[5], data[4], data[3], data[2], data[1], data[0] }, false);
                        break;
                    default:
                        // Other lengths have their whole array reversed through LINQ. An empty
                        // array sends only the three header bytes.
                        deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, idx_high, idx_low }.Concat(data.Reverse()).ToArray(), false);
                        break;
                }

                // Polls DataPripravena every millisecond on the UI thread, with no time limit,
                // until deska sets it. The form does not repaint while it waits.
                while (!deska.DataPripravena) { System.Threading.Thread.Sleep(1); }
                // A reported error only shows a message. The method goes on to the EEPROM step and
                // finishes as usual.
                if (deska.DataChyba)
                {
                    MessageBox.Show(bCZ ? "Chyba při komunikaci s deskou!" : "Error while communicating with board!", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            if (writeEEPROM)
            {
                // saveData is split high byte first, the same way as the register index.
                byte saveDataHigh = (byte)(saveData >> 8);
                byte saveDataLow = (byte)(saveData & 0xFF);
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, saveDataHigh, saveDataLow, idx_high, idx_low }, false);
                while (!deska.DataPripravena) { System.Threading.Thread.Sleep(1); }
                if (deska.DataChyba)
                {
                    MessageBox.Show(bCZ ? "Chyba při komunikaci s deskou!" : "Error while communicating with board!", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // The progress bar and status are reset whatever either step reported.
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Zapisuji registr" : "Writing register");
        }
        /// <summary>
        /// i is a grid row index, not a register key. The key is the integer text in cell 0 of that
        /// row, and it selects the entry in Registry. When the dialog closes with OK, the grid cell
        /// and the Registry entry are updated before the board write. So after a communication
        /// error the grid still shows the new value. Cancel leaves everything unchanged.
        /// </summary>
        private void UpravaRegistru(int i)
        {
            // Cell 0 must hold integer text. A null value or text that is not a number throws
            // here.
            Registr selectedReg = Registry[int.Parse(dataGridViewRegistry.Rows[i].Cells[0].Value.ToString())];
            UpravaRegistru urEditor = new UpravaRegistru(selectedReg, saveData);
            if (urEditor.ShowDialog() == DialogResult.OK)
            {
                dataGridViewRegistry.Rows[i].Cells[2].Value = urEditor.DataHR;
                // The entry is replaced by a new Registr that keeps index, name, attributes and
                // data type and takes only the edited text from the dialog.
                Registry[int.Parse(dataGridViewRegistry.Rows[i].Cells[0].Value.ToString())] = new Registr(
                        selectedReg.Index,
                        selectedReg.Jmeno,
                        urEditor.DataHR,
                        selectedReg.Atributy,
                        selectedReg.DatovyTyp
                        );
                // urEditor.Data holds the raw bytes to send, and DataEEPROM decides whether the
                // value is also saved to EEPROM.
                WriteRegister(selectedReg.Index, urEditor.Data, true, urEditor.DataEEPROM);
            }
        }
        private void dataGridViewRegistry_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header row, so a double-click there opens no editor.
            if (e.RowIndex != -1)
            {
                UpravaRegistru(e.RowIndex);
            }
        }

        /// <summary>
        /// Appends one entry to Audit in the form "time|direction|bytes". The opakovane flag
        /// changes the label only for outgoing data; incoming data gets the same label either way.
        /// </summary>
        public void ZapisDoAuditu(string cas, bool odchozi, byte[] data, bool opakovane = false)
        {
            string hexOut = "";
            foreach (byte item in data)
            {
                // The "X" format does not pad, and each byte is followed by a space: {0x42, 0x01,
                // 0x0A} gives "0x42 0x1 0xA ".
                hexOut += "0x" + item.ToString("X") + " ";
            }
            string auditItem = "";
            if (!opakovane)
            {
                auditItem = cas + "|" + (odchozi ? (bCZ ? "Odchozí" : "Outgoing") : (bCZ ? "Příchozí" : "Incoming")) + "|" + hexOut;
            }
            else
            {
                auditItem = cas + "|" + (odchozi ? (bCZ ? "Odchozí (Opakované)" : "Outgoing (Repeated)") : (bCZ ? "Příchozí" : "Incoming")) + "|" + hexOut;
            }

            Audit.Add(auditItem);
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            UpravaRadku();
        }

        private void toolStripButtonVlozitRadekPod_Click(object sender, EventArgs e)
        {
            // Row 199 is the last of the fixed 200 rows. When it holds a real command, an insert
            // would push that command out, so a NOP below the current row must be removed to make
            // room, because only rows beneath it are shifted.
            if (SekvencerPrikazy[199].GetCmdName() != "NOP")
            {
                // prvniNOP returns -1 when it finds no NOP from the given row onward. In this
                // full-table branch the search starts at the current row itself.
                int prazdny = prvniNOP(dataGridViewSekvencer.CurrentCell.RowIndex);
                if (prazdny == -1)
                {
                    MessageBox.Show(bCZ ? "Všech 200 řádků je plných!" : "All 200 rows are full!", bCZ ? "Upozornění" : "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Answering No leaves both the grid and SekvencerPrikazy unchanged.
                if (MessageBox.Show(bCZ ? "Všech 200 řádků je plných, na řádku " + prazdny + " byl nalezen NOP.\nChcete jej odstranit a posunout příkazy?" : "All 200 rows are full! A NOP was found on row " + prazdny + ".\nDo you want to remove it and möve the commands?", bCZ ? "Upozornění" : "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // This loop shifts rows one place down into the found NOP, working back from it
                    // toward the current row. With the current row at 5 and the NOP at 8, rows 7
                    // and 6 are copied to 8 and 7, so the NOP goes. The row below the current one
                    // then becomes the new NOP.
                    for (int i = prazdny; i >  dataGridViewSekvencer.CurrentCell.RowIndex + 1; i--)
                    {
                        SekvencerPrikazy[i] = SekvencerPrikazy[i - 1];
                        dataGridViewSekvencer.Rows[i].Cells[1].Value = dataGridViewSekvencer.Rows[i - 1].Cells[1].Value;
                        dataGridViewSekvencer.Rows[i].Cells[2].Value = dataGridViewSekvencer.Rows[i - 1].Cells[2].Value;
                    }
                    // The freed row below the cursor becomes an empty NOP in both the grid and
                    // SekvencerPrikazy, so the two stay in step.
                    dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex + 1].Cells[1].Value = "NOP";
                    dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex + 1].Cells[2].Value = "";
                    SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex + 1] = g_Prikazy.NewPrikaz("NOP", 0);
                    SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex + 1].SetValue(new byte[] { });
                }
            }
            else
            {
                // Row 199 is already a NOP here, so there is room. The search for a free row
                // starts just below the cursor.
                int prazdny = prvniNOP(dataGridViewSekvencer.CurrentCell.RowIndex + 1);
                if (prazdny == -1)
                {
                    MessageBox.Show(bCZ ? "Není kam vložit řádek!" : "There is no space for a row insertion", bCZ ? "Upozornění" : "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Example: with the cursor on row 10 and the first NOP on row 11, the loop does
                // not run (11 > 11 is false), and row 11 is simply set to NOP again.
                for (int i = prazdny;  i >  dataGridViewSekvencer.CurrentCell.RowIndex + 1; i--)
                {
                    SekvencerPrikazy[i] = SekvencerPrikazy[i - 1];
                    dataGridViewSekvencer.Rows[i].Cells[1].Value = dataGridViewSekvencer.Rows[i - 1].Cells[1].Value;
                    dataGridViewSekvencer.Rows[i].Cells[2].Value = dataGridViewSekvencer.Rows[i - 1].Cells[2].Value;
                }
                dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex + 1].Cells[1].Value = "NOP";
                dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex + 1].Cells[2].Value = "";
                SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex + 1] = g_Prikazy.NewPrikaz("NOP", 0);
                SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex + 1].SetValue(new byte[] { });
                // The grid is refreshed only in this branch.
                dataGridViewSekvencer.Refresh();
            }
        }

        /// <summary>
        /// Clears the current row to NOP with an empty value in both the grid and SekvencerPrikazy.
        /// </summary>
        private void toolStripButtonVymazat_Click(object sender, EventArgs e)
        {
            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[1].Value = "NOP";
            SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex] = g_Prikazy.NewPrikaz("NOP", 0);
            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value = "";
            SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex].SetValue(new byte[] { });
        }

        /// <summary>
        /// Sets every row below the cursor, up to row 199, to an empty NOP. The current row is
        /// kept, and with the cursor on row 199 nothing changes.
        /// </summary>
        private void toolStripButtonVymazatPod_Click(object sender, EventArgs e)
        {
            for (int i = dataGridViewSekvencer.CurrentCell.RowIndex + 1; i < 200; i++)
            {
                dataGridViewSekvencer.Rows[i].Cells[1].Value = "NOP";
                SekvencerPrikazy[i] = g_Prikazy.NewPrikaz("NOP", 0);
                dataGridViewSekvencer.Rows[i].Cells[2].Value = "";
                SekvencerPrikazy[i].SetValue(new byte[] { });
            }
        }

        /// <summary>
        /// Marks the current row as END_OF_COMMAND with an empty value, in both the grid and the
        /// dictionary.
        /// </summary>
        private void toolStripButtonKonec_Click(object sender, EventArgs e)
        {
            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[1].Value = "END_OF_COMMAND";
            SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex] = g_Prikazy.NewPrikaz("END_OF_COMMAND", 0);
            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value = "";
            SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex].SetValue(new byte[] { });
        }

        private void toolStripButton2_Click(object sender, EventArgs e) //Obnovit
        {
            // Reads every register from the board again through PrenactiHodnotyRegistru.
            PrenactiHodnotyRegistru();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no selection, and then the editor is not
            // opened.
            if (dataGridViewRegistry.CurrentCell != null)
                UpravaRegistru(dataGridViewRegistry.CurrentCell.RowIndex);
        }
        private void dataGridViewRegistry_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Reads one register again, passing both the grid row and the register key parsed from
            // its cell 0.
            if (dataGridViewRegistry.CurrentCell != null)
                PrenactiHodnotuRegistru(dataGridViewRegistry.CurrentCell.RowIndex, int.Parse(dataGridViewRegistry.Rows[dataGridViewRegistry.CurrentCell.RowIndex].Cells[0].Value.ToString()));
        }
        private void toolStripStatusLabelAktualizace_Click(object sender, EventArgs e)
        {
            // Opens the fixed web address with the system's default handler.
            System.Diagnostics.Process.Start("https://manufacturer.example/");
        }
        /// <summary>
        /// Loads a sequence from an .epseq file. The first line is a header:
        /// name;description;actuator. The actuator part is four '|'-separated numbers: stoupani,
        /// typ, zdvih, pulzu. Each later line is row;command;value. The grid is rebuilt before the
        /// file is read. Any exception is reported in a message box, and the rows filled so far
        /// stay as they are.
        /// </summary>
        private void ImportSouborSekvencer(string cesta)
        {
            // A null or empty path, or a name not ending in ".epseq", returns silently. EndsWith
            // is case-sensitive here, so ".EPSEQ" is rejected.
            if (String.IsNullOrEmpty(cesta))
            {
                return;
            }
            if (!cesta.EndsWith(".epseq"))
            {
                return;
            }
            /* FILE STRUCT
             * název
             * popisek
             * pohon
             * radek | prikaz | hodnota 
             * * */

            dataGridViewSekvencer.Rows.Clear();
            PripravDataGridViewSekvencer(false);
            Dictionary<int, string> radekPrikaz = new Dictionary<int, string>();
            Dictionary<int, string> radekHodnota = new Dictionary<int, string>();

            try
            {
                StreamReader sr = new StreamReader(cesta);
                bool prvniRadek = true;
                Dictionary<string, double> pohonHod = new Dictionary<string, double>();

                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    string[] radek;
                    if (prvniRadek)
                    {
                        string[] hlavicka = line.Split(new char[] { ';' });
                        // The header is used only when it has exactly three fields; otherwise
                        // nothing from it is applied.
                        if (hlavicka.Length == 3)
                        {
                            textBoxNazevProgramu.Text = hlavicka[0];
                            textBoxPopisekProgramu.Text = hlavicka[1];
                            if (hlavicka.Length > 2)
                            {
                                string[] pohonStr = hlavicka[2].Split(new char[] { '|' });
                                // Any number of actuator fields other than four marks the file as
                                // having no actuator (je = 0).
                                if (pohonStr.Length != 4)
                                {
                                    pohonHod.Add("je", 0);
                                }
                                else
                                {
                                    pohonHod.Add("je", 1);
                                    // These values are parsed with the current culture, so the
                                    // file's decimal separator must match it. The file order puts
                                    // zdvih third and pulzu fourth.
                                    pohonHod.Add("stoupani", double.Parse(pohonStr[0]));
                                    pohonHod.Add("typ", double.Parse(pohonStr[1]));
                                    pohonHod.Add("zdvih", double.Parse(pohonStr[2]));
                                    pohonHod.Add("pulzu", double.Parse(pohonStr[3]));
                                }
                            }
                            else
                            {
                                pohonHod.Add("je", 0);
                            }
                        }
                        prvniRadek = false;
                        continue;
                    }

                    radek = line.Split(new char[] { ';' });
                    // Lines with an empty row number or an empty command are skipped. A repeated
                    // row number makes Add throw, which ends the import through the catch block.
                    if (radek.Length >= 1 && !String.IsNullOrEmpty(radek[0]) && !String.IsNullOrEmpty(radek[1]))
                    {
                        radekPrikaz.Add(int.Parse(radek[0]), radek[1]);
                        radekHodnota.Add(int.Parse(radek[0]), radek[2]);
                    }
                }

                // The reader is closed only after the whole file has been read into the two
                // dictionaries.
                sr.Close();

                // The warning appears only when no actuator is chosen in the program and none is
                // stored in the file. The import then goes on without conversion.
                if (g_Pohon.Pohon.Count == 0 || g_Pohon.Pohon["je"] != 1)
                {
                    if (pohonHod["je"] != 1)
                    {
                        MessageBox.Show(bCZ ? "Nebyl zadán typ pohonu a v exportovaném souboru nebyl uložen.\nParametry funkcí mohou být nepřesné!" : "No actuator was given in exported file.\nParameter function can be inaccurate!", bCZ ? "Upozornění" : "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // Only rows 0-199 are filled. Row numbers outside this range are ignored, and rows
                // missing from the file are not touched by this loop.
                for (int i = 0; i < 200; i++)
                {
                    if (radekPrikaz.ContainsKey(i))
                    {
                        string prikaz = "";
                        string hodn = "";
                        radekPrikaz.TryGetValue(i, out prikaz);

                        // The command text is converted to bytes and back, so the grid shows the
                        // name in the form that utils produces. The command object itself is
                        // created from the text as read from the file.
                        byte[] prikazBajty = utils.PrikazSekvenceruString2Byte(prikaz);
                        string prikazText = utils.PrikazSekvenceruByte2String(prikazBajty);

                        dataGridViewSekvencer.Rows[i].Cells[1].Value = prikazText;
                        radekHodnota.TryGetValue(i, out hodn);

                        // A NOP keeps no value, so whatever value the file gives it is dropped.
                        if (prikazText == "NOP")
                        {
                            hodn = "";
                        }

                        // The entry is replaced when the row key exists and added when it does
                        // not, so a partly filled dictionary works as well.
                        if (SekvencerPrikazy.ContainsKey(i))
                        {
                            SekvencerPrikazy[i] = g_Prikazy.NewPrikaz(prikaz, 0);
                        }
                        else
                        {
                            SekvencerPrikazy.Add(i, g_Prikazy.NewPrikaz(prikaz, 0));
                        }
                        double doubleHodn;
                        if (hodn != "" && hodn != " " && double.TryParse(hodn, out doubleHodn))
                        {
                            // The command's units decide the display: a converted value when
                            // prevod is set, otherwise the plain value with or without a unit.
                            Jednotky jedn = SekvencerPrikazy[i].GetCmd().GetUnits();
                            // The value is stored as a 4-byte float, so precision beyond float is
                            // lost before display.
                            float hodnFloat = (float)doubleHodn;
                            // There are four cases. Program actuator set and file actuator
                            // different: convert with the program's actuator. Both set and equal:
                            // convert with the file's parameters. No actuator in the file: use the
                            // program's actuator. No program actuator: show the raw value.
                            if (g_Pohon.Pohon.Count != 0 && g_Pohon.Pohon["je"] == 1)
                            {
                                /* Pohon byl zvolen */
                                if (pohonHod["je"] == 1 && (g_Pohon.Pohon["stoupani"] != pohonHod["stoupani"] || g_Pohon.Pohon["typ"] != pohonHod["typ"] || g_Pohon.Pohon["zdvih"] != pohonHod["zdvih"] || g_Pohon.Pohon["pulzu"] != pohonHod["pulzu"]))
                                {
                                    /* Pohon uložený v souboru není stejný, hodnota se převede zvoleným pohonem */
                                    SekvencerPrikazy[i].SetValue(BitConverter.GetBytes(hodnFloat));
                                    if (jedn.prevod)
                                    {
                                        if (bCZ)
                                        {
                                            // The text has the form "converted unit (raw unit)".
                                            // Both numbers are rounded to two places, so a raw
                                            // 12.3456 shows as 12.35.
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2).ToString() + " " + jedn.po_prevodu_cz + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz + ")";
                                        }
                                        else
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2).ToString() + " " + jedn.po_prevodu_en + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en + ")";
                                        }
                                    }
                                    else
                                    {
                                        // The Czech unit text decides whether a unit is appended
                                        // in either language. If it is empty, the English text
                                        // gets no unit either.
                                        if (!String.IsNullOrEmpty(jedn.normalni_cz))
                                        {
                                            if (bCZ)
                                            {
                                                dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz;
                                            }
                                            else
                                            {
                                                dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en;
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString();
                                        }
                                    }
                                }
                                else if (pohonHod["je"] == 1)
                                {
                                    /* Pohon uložený v souboru je stejný jako zvolený */
                                    SekvencerPrikazy[i].SetValue(BitConverter.GetBytes(hodnFloat));
                                    if (jedn.prevod)
                                    {
                                        if (bCZ)
                                        {
                                            // The file's own typ, stoupani and pulzu are passed to
                                            // ConvertBack; in this branch they equal the program's
                                            // values.
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue(), pohonHod["typ"], pohonHod["stoupani"], pohonHod["pulzu"]), 2).ToString() + " " + jedn.po_prevodu_cz + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz + ")";
                                        }
                                        else
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue(), pohonHod["typ"], pohonHod["stoupani"], pohonHod["pulzu"]), 2).ToString() + " " + jedn.po_prevodu_en + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en + ")";
                                        }
                                    }
                                    else
                                    {
                                        if (!String.IsNullOrEmpty(jedn.normalni_cz))
                                        {
                                            if (bCZ)
                                            {
                                                dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz;
                                            }
                                            else
                                            {
                                                dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en;
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    /* Pohon nebyl uložen v souboru, použije se zvolený pohon */
                                    SekvencerPrikazy[i].SetValue(BitConverter.GetBytes(hodnFloat));
                                    if (jedn.prevod)
                                    {
                                        if (bCZ)
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2).ToString() + " " + jedn.po_prevodu_cz + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz + ")";
                                        }
                                        else
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2).ToString() + " " + jedn.po_prevodu_en + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en + ")";
                                        }
                                    }
                                    else
                                    {
                                        if (!String.IsNullOrEmpty(jedn.normalni_cz))
                                        {
                                            if (bCZ)
                                            {
                                                dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz;
                                            }
                                            else
                                            {
                                                dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en;
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                /* Pohon nebyl zvolen, hodnota se nepřevádí */
                                SekvencerPrikazy[i].SetValue(BitConverter.GetBytes(hodnFloat));
                                // With no program actuator, even units marked for conversion show
                                // only the raw value.
                                if (!String.IsNullOrEmpty(jedn.normalni_cz))
                                {
                                    if (bCZ)
                                    {
                                        dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_cz;
                                    }
                                    else
                                    {
                                        dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jedn.normalni_en;
                                    }
                                }
                                else
                                {
                                    dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString();
                                }
                            }
                        }
                        else
                        {
                            if (SekvencerPrikazy.ContainsKey(i))
                            {
                                SekvencerPrikazy[i] = g_Prikazy.NewPrikaz("NOP", 0);
                            }
                            else
                            {
                                SekvencerPrikazy.Add(i, g_Prikazy.NewPrikaz("NOP", 0));
                            }
                            SekvencerPrikazy[i].SetValue(new byte[] { });
                            dataGridViewSekvencer.Rows[i].Cells[2].Value = "";
                        }
                        // Integer division maps rows to percent: row 99 gives 49 and row 199 gives
                        // 100. The bar moves only for rows present in the file.
                        toolStripProgressBarPohon.Value = i * 100 / 199;

                    }
                }
            }
            catch (Exception err)
            {
                // The grid was cleared before reading, so after an error it shows only the rows
                // filled before the exception.
                MessageBox.Show(bCZ ? "Chyba při čtení ze souboru:\n" + err.Message : "Failed to read from the file:\n" + err.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void dataGridViewSekvencer_DragEnter(object sender, DragEventArgs e)
        {
            // Offering Copy only for file drops is what allows the DragDrop handler to receive the
            // files; any other data is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else e.Effect = DragDropEffects.None;
        }
        private void dataGridViewSekvencer_DragDrop(object sender, DragEventArgs e)
        {
            // The effect is reset first, so no drop effect is reported when no file is accepted.
            e.Effect = DragDropEffects.None;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length < 1)
                {
                    MessageBox.Show(bCZ ? "Prosím přetáhněte .epseq file" : "Please drop a .epseq file", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Only the first dropped file is checked and imported; any other files are
                // ignored.
                if (!files[0].EndsWith(".epseq"))
                {
                    MessageBox.Show(bCZ ? "Prosím přetáhněte .epseq file" : "Please drop a .epseq file", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSouborSekvencer(files[0]);
            }
        }
        /// <summary>
        /// Opens the Czech or English documentation address, chosen by bCZ, with the system's
        /// default handler.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) //Dokumentace
        {
            if (bCZ)
            {
                System.Diagnostics.Process.Start("https://manufacturer.example/objekty/el/el_pohony_dokumentace.pdf");
            }
            else
            {
                System.Diagnostics.Process.Start("https://manufacturer.example/objekty/el/el_pohony_dokumentace_en.pdf");
            }
        }
        private void comboBoxPocetBaudu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text must be an integer. It is stored under "baudu", and Save
            // writes the setting at once.
            Config.Default["baudu"] = int.Parse(comboBoxPocetBaudu.Items[comboBoxPocetBaudu.SelectedIndex].ToString());
            Config.Default.Save();
        }

        /// <summary>
        /// When the setting is on, highlights the target row of a JUMP_TO_LINE under the cursor.
        /// last_jump_row remembers the highlighted row, or -1 for none, so the next selection
        /// change can reset it to white first.
        /// </summary>
        private void dataGridViewSekvencer_SelectionChanged(object sender, EventArgs e)
        {
            if (nastaveni.Get<bool>("sekZvyraznitJumpToLine") && dataGridViewSekvencer.Rows.Count > 1)
            {
                /* zmena pozice kurzoru */
                if (last_jump_row != -1)
                {
                    dataGridViewSekvencer.Rows[last_jump_row].DefaultCellStyle.BackColor = Color.White;
                }
                if (SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex].GetCmdName() == "JUMP_TO_LINE")
                {
                    // The command value is cast to int, which truncates, so 12.9 targets row 12.
                    // The result must be a valid row index, or the Rows indexer throws.
                    last_jump_row = (int)SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex].GetValue();
                    dataGridViewSekvencer.Rows[last_jump_row].DefaultCellStyle.BackColor = nastaveni.Get<Color>("sekZvyrazneniJumpToLine");
                }
                else
                {
                    last_jump_row = -1;
                }
            }
        }
    }
}
