/*
 * Edits a sequencer program of rows 0 to 199 and moves it between the grid, a text file and the
 * control board. It also builds the actuator order code, connects to the board, starts and stops
 * the sequencer and switches the language. SekvencerPrikazy holds one command object per row
 * index, grid column 1 shows its name and column 2 its formatted value, so every edit and load
 * updates both. Each board exchange calls deska.PosliDataAZpracujOdpoved, polls
 * deska.DataPripravena, then reads DataChyba and Data, so deska must hold a connected board first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Management;
using System.Globalization;
using System.Drawing;

namespace ElektrickePohony
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Edits the grid's current row through the UpravaRadku dialog. On OK the row's entry in
        /// SekvencerPrikazy is replaced and both grid cells are rewritten; on any other result
        /// nothing changes. Afterwards the cursor may move on to the next row.
        /// </summary>
        private void UpravaRadku()
        {
            // The dialog receives the row index and the row's current command so it can start from
            // them; an entry must already exist for this index.
            UpravaRadku uprava = new UpravaRadku(dataGridViewSekvencer.CurrentCell.RowIndex, SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex]);

            if (uprava.ShowDialog() == DialogResult.OK)
            {
                // A new command object is built from the dialog's command name instead of storing
                // the dialog's object, and the value is copied into it on the next line.
                SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex] = g_Prikazy.NewPrikaz(uprava.cmd.GetCmdName());
                SekvencerPrikazy[dataGridViewSekvencer.CurrentCell.RowIndex].SetValue(uprava.cmd.GetValue());
                dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[1].Value = uprava.cmd.GetCmdName();
                // Commands that carry no value show a single space in the value column; those with
                // a value use one of the three formats below.
                if (uprava.cmd.GetCmd().HasValue())
                {
                    Jednotky jednotky = uprava.cmd.GetCmd().GetUnits();

                    // Converted display needs a unit that allows conversion and actuator data
                    // ("je" = 1). The converted value and its unit come first, with the raw value
                    // and normal unit in parentheses. For example, if ConvertBack gives 12.345 and
                    // the raw value is 1000, the text starts "12,35" and the parentheses hold
                    // "1000". Both languages format numbers with Czech culture, so decimals use a
                    // comma; only the unit text differs.
                    if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
                    {
                        if (bCZ)
                            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value = 
                                Math.Round(g_Pohon.ConvertBack(uprava.cmd.GetCmdName(), uprava.cmd.GetValue()), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " + 
                                jednotky.po_prevodu_cz + " (" + Math.Round(uprava.cmd.GetValue(), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " +
                                jednotky.normalni_cz + ")";
                        else
                            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value =
                                Math.Round(g_Pohon.ConvertBack(uprava.cmd.GetCmdName(), uprava.cmd.GetValue()), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " +
                                jednotky.po_prevodu_en + " (" + Math.Round(uprava.cmd.GetValue(), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " +
                                jednotky.normalni_en + ")";
                    }
                    else
                    if (!String.IsNullOrEmpty(jednotky.normalni_cz))
                    {
                        // No conversion applies, so the raw value is rounded to two decimals and
                        // followed by the normal unit. The test for a unit name looks at the Czech
                        // name for both languages.
                        if (bCZ) dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value =
                            Math.Round(uprava.cmd.GetValue(), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " + jednotky.normalni_cz;
                        else
                            dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value =
                                Math.Round(uprava.cmd.GetValue(), 2).ToString(CultureInfo.GetCultureInfo("cs")) + " " + jednotky.normalni_en;
                    }
                    else
                    {
                        // Without a unit name only the number is shown, e.g. 3.14159 becomes
                        // "3,14".
                        dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value =
                            Math.Round(uprava.cmd.GetValue(), 2).ToString(CultureInfo.GetCultureInfo("cs"));
                    }
                }
                else
                {
                    dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex].Cells[2].Value = " ";
                }

                //Posun na další argument
                if (dataGridViewSekvencer.CurrentCell.RowIndex < 199)
                {
                    if (nastaveni.Get<bool>("sekDalsiRadekPoUprave"))
                    {
                        // Clears every selection so that only the next row ends up selected.
                        foreach (DataGridViewRow row in dataGridViewSekvencer.Rows)
                        {
                            row.Selected = false;
                        }
                        // Both lines compute RowIndex + 1 before CurrentCell changes, so they
                        // point at the same row; the cursor lands on the command-name column.
                        dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex + 1].Selected = true;
                        dataGridViewSekvencer.CurrentCell = dataGridViewSekvencer.Rows[dataGridViewSekvencer.CurrentCell.RowIndex + 1].Cells[1];
                        // Setting CurrentCell in code is followed by a direct call to the
                        // selection handler with null arguments so its row-dependent logic runs
                        // for the new row; that handler must cope with a null sender and e.
                        dataGridViewSekvencer_SelectionChanged(null, null);
                    }
                }
            }
        }

        private void dataGridViewSekvencer_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex != -1)
            {
                UpravaRadku();
            }
        }

        //Najde příkaz NOP
        //od= -1 - vyhledá od začátku
        //od= hledá index větší než od
        private int prvniNOP(int od = -1)
        {
            // Walks the entries in the collection's enumeration order and returns the key of the
            // first NOP whose key is greater than od; with od = -1 the first NOP found is
            // returned. If enumeration yields NOPs at keys 5 then 9, od = 5 returns 9 and od = 9
            // returns -1.
            foreach (var item in SekvencerPrikazy)
            {
                if (item.Value.GetCmdName() == "NOP")
                {
                    if (od == -1)
                    {
                        return item.Key;
                    }
                    else if (item.Key > od)
                    {
                        return item.Key;
                    }
                }
            }

            // -1 means no NOP matched.
            return -1;
        }

        private void buttonImportSoubor_Click(object sender, EventArgs e)
        {
            // The busy status wraps the file dialog; the progress bar ends at 100 and the status
            // is cleared whether a file was picked or the dialog was cancelled.
            StatusAktivni(bCZ ? "Načítám soubor" : "Importing file");
            if (openFileDialogImport.ShowDialog() == DialogResult.OK)
            {
                ImportSouborSekvencer(openFileDialogImport.FileName);
            }
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Načítám soubor" : "Importing file");
        }

        /// <summary>
        /// Writes the program as semicolon-separated text: a first line of
        /// name;description;actuator, then one line per grid row with column 0, the command name
        /// and the command's config value.
        /// </summary>
        private void buttonExportSoubor_Click(object sender, EventArgs e)
        {
            // The suggested file name is the program name, or a default text in the current
            // language when the name is empty.
            if (!String.IsNullOrEmpty(textBoxNazevProgramu.Text))
            {
                saveFileDialogExport.FileName = textBoxNazevProgramu.Text;
            }
            else
            {
                saveFileDialogExport.FileName = bCZ ?  "Moje příkazy" : "My program";
            }

            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    StreamWriter zapisovac = new StreamWriter(saveFileDialogExport.FileName);
                    string pohon = " ";
                    // Only motor type 3 sets "je" to 1, and it also adds "typ" and "pulzu" next to
                    // "stoupani" and "zdvih", so all four keys exist here. They are joined with
                    // '|'; without actuator data the field is a single space.
                    if (g_Pohon.Pohon["je"] == 1)
                    {
                        pohon = g_Pohon.Pohon["stoupani"] + "|" + g_Pohon.Pohon["typ"] + "|" + g_Pohon.Pohon["zdvih"] + "|" + g_Pohon.Pohon["pulzu"];
                    }
                    zapisovac.WriteLine("{0};{1};{2}", textBoxNazevProgramu.Text, textBoxPopisekProgramu.Text, pohon);
                    foreach (DataGridViewRow item in dataGridViewSekvencer.Rows)
                    {
                        // Rows whose value cell was never set get a trailing space instead of a
                        // value. Cells holding " " or "" are not null, so they take the first
                        // branch and call GetConfigValue on the row's command.
                        if (item.Cells[2].Value != null)
                            zapisovac.WriteLine("{0};{1};{2}", item.Cells[0].Value.ToString(), item.Cells[1].Value.ToString(), SekvencerPrikazy[item.Index].GetConfigValue());
                        else
                            zapisovac.WriteLine("{0};{1}; ", item.Cells[0].Value.ToString(), item.Cells[1].Value.ToString());
                    }
                    zapisovac.Close();
                }
                catch (Exception ex)
                {
                    // Any exception from opening or writing the file is shown with its message
                    // instead of propagating.
                    MessageBox.Show(bCZ ? "Chyba při zápisu do souboru:\n" + ex.Message : "Failed to write to file:\n" + ex.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads rows 0 to 199 from the board into SekvencerPrikazy and the grid. Each row is
        /// requested with 0x43 and the row index as two bytes; response byte 3 is the command code
        /// and bytes 4 to 7 its value. A row whose response reports an error keeps its old content.
        /// </summary>
        private void buttonNacistDeska_Click(object sender, EventArgs e)
        {
            // Once set, the remaining rows are filled with NOP locally and the board is no longer
            // asked.
            bool bNaplnitNOP = false;
            StatusAktivni(bCZ ? "Načítám program" : "Loading program");
            byte low = 0, high = 0;
            for (int i = 0; i < 200; i++)
            {
                // Splits the row index into high and low bytes; for 0 to 199 the high byte is
                // always 0, e.g. i = 150 gives 0x00 and 0x96.
                high = (byte)(i >> 8);
                low = (byte)(i & 0xFF);

                if (bNaplnitNOP)
                {
                    // A NOP row gets a four-byte zero value and an empty value cell.
                    dataGridViewSekvencer.Rows[i].Cells[1].Value = "NOP";
                    if (SekvencerPrikazy.ContainsKey(i))
                    {
                        SekvencerPrikazy[i] = g_Prikazy.NewPrikaz("NOP");
                        SekvencerPrikazy[i].SetValue(new byte[4]);
                    }
                    else
                    {
                        SekvencerPrikazy.Add(i, g_Prikazy.NewPrikaz("NOP"));
                        SekvencerPrikazy[i].SetValue(new byte[4]);
                    }
                    dataGridViewSekvencer.Rows[i].Cells[2].Value = "";

                    // Progress uses integer division, so row 100 shows 50 and row 199 shows 100.
                    toolStripProgressBarPohon.Value = i * 100 / 199;
                    // Skips the board request for this row.
                    continue;
                }

                deska.PosliDataAZpracujOdpoved(new byte[] { 0x43, high, low }, false, 50);
                // Waits with no time limit, checking every millisecond until the board object
                // reports a finished exchange.
                while (!deska.DataPripravena)
                    Thread.Sleep(1);
                if (!deska.DataChyba)
                {
                    byte kodPrikazu = 0x00;
                    byte[] cmdvalue = new byte[4] { 0x00, 0x00, 0x00, 0x00 };
                    // A response shorter than eight bytes throws here and is swallowed; the code
                    // may already be taken from byte 3, while the value stays four zero bytes.
                    try
                    {
                        kodPrikazu = deska.Data[3];
                        cmdvalue = new byte[] { deska.Data[4], deska.Data[5], deska.Data[6], deska.Data[7] };
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // If the code cannot be turned into a name or the response is short, the
                        // cell keeps its previous text.
                        dataGridViewSekvencer.Rows[i].Cells[1].Value = utils.PrikazSekvenceruByte2String(deska.Data[3]);
                    }
                    catch (Exception)
                    {

                    }
                    // With sekNenacitatZaEOC set, the END_OF_COMMAND row itself is still stored
                    // and shown; only the rows after it become NOP.
                    if (dataGridViewSekvencer.Rows[i].Cells[1].Value.ToString() == "END_OF_COMMAND")
                    {
                        if (nastaveni.Get<bool>("sekNenacitatZaEOC"))
                        {
                            bNaplnitNOP = true;
                        }
                    }

                    // The row's command is rebuilt from the name g_Prikazy gives for the code,
                    // adding the key if the row had no entry yet.
                    if (SekvencerPrikazy.ContainsKey(i))
                    {
                        SekvencerPrikazy[i] = g_Prikazy.NewPrikaz(g_Prikazy.GetPrikazName(kodPrikazu));
                    }
                    else
                    {
                        SekvencerPrikazy.Add(i, g_Prikazy.NewPrikaz(g_Prikazy.GetPrikazName(kodPrikazu)));
                    }

                    // Value display follows the same three formats as the row editor, but here
                    // numbers are turned into text with the thread's current culture instead of
                    // Czech.
                    if (SekvencerPrikazy[i].GetCmd().HasValue())
                    {
                        SekvencerPrikazy[i].SetValue(cmdvalue);
                        Jednotky jednotky = SekvencerPrikazy[i].GetCmd().GetUnits();

                        if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
                        {
                            if (bCZ)
                                dataGridViewSekvencer.Rows[i].Cells[2].Value =
                                    Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2) + " " +
                                    jednotky.po_prevodu_cz + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2) + " " + jednotky.normalni_cz + ")";
                            else
                                dataGridViewSekvencer.Rows[i].Cells[2].Value =
                                    Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2) + " " +
                                    jednotky.po_prevodu_en + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2) + " " + jednotky.normalni_en + ")";
                        }
                        else
                        if (!String.IsNullOrEmpty(jednotky.normalni_cz))
                        {
                            if (bCZ)
                                dataGridViewSekvencer.Rows[i].Cells[2].Value =
                                    Math.Round(SekvencerPrikazy[i].GetValue(), 2) + " " + jednotky.normalni_cz;
                            else
                                dataGridViewSekvencer.Rows[i].Cells[2].Value =
                                    Math.Round(SekvencerPrikazy[i].GetValue(), 2) + " " + jednotky.normalni_en;
                        }
                        else
                        {
                            dataGridViewSekvencer.Rows[i].Cells[2].Value =
                                Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString();
                        }
                    }
                    else
                    {
                        // Commands without a value show a single space.
                        dataGridViewSekvencer.Rows[i].Cells[2].Value = " ";
                    }
                }

                // The bar advances even for rows whose response reported an error.
                toolStripProgressBarPohon.Value = i * 100 / 199;
            }
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Načítám program" : "Loading program");
        }

        /// <summary>
        /// Writes all 200 rows to the board and returns false when it stops on an error. Each row
        /// goes out as 0x44, row high byte, row low byte, command byte and four value bytes; the
        /// answer must have no error flag, more than three bytes and 0 in byte 2. SekvencerPrikazy
        /// needs entries for keys 0 to 199.
        /// </summary>
        bool ZapisProgramuDoSekvenceru()
        {
            byte low = 0, high = 0;

            var res = from kp in SekvencerPrikazy where kp.Value.GetCmdName() == "END_OF_COMMAND" select kp;
            // Runs when the program has no END_OF_COMMAND or more than one.
            if (res.ToList().Count != 1)
            {
                //END_OF_COMMAND neexistuje
                int posledni = -1;
                // Finds the highest row that is not NOP. If row 37 is the last command,
                // END_OF_COMMAND goes into row 38; if every row is NOP, posledni stays -1 and it
                // goes into row 0.
                for (int i = 0; i < 200; i++)
                {
                    if (SekvencerPrikazy[i].GetCmdName() != "NOP")
                    {
                        posledni = i;
                    }
                }
                //vlozit v sekvencer: END_OF_COMMAND

                if (posledni == 199)
                {
                    // With row 199 in use there is no following row, so nothing is sent and the
                    // user must place END_OF_COMMAND.
                    MessageBox.Show(bCZ ? "Nebylo nalezeno volné místo pro automatické vložení END_OF_COMMAND!\nVložte jej prosím sami." : "No free space was found for automatic insertion of END_OF_COMMAND!\nInsert it yourself please.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Only the command and its grid name are set; the value cell keeps its text.
                SekvencerPrikazy[posledni + 1] = g_Prikazy.NewPrikaz("END_OF_COMMAND");
                dataGridViewSekvencer.Rows[posledni + 1].Cells[1].Value = "END_OF_COMMAND";
            }

            StatusAktivni(bCZ ? "Nahrávám program" : "Writing program");
            for (int i = 0; i < 200; i++)
            {
                high = (byte)(i >> 8);
                low = (byte)(i & 0xFF);
                
                // Commands without a value, or with an empty value array, send four zero bytes.
                if (SekvencerPrikazy[i].GetCmd().HasValue() && SekvencerPrikazy[i].GetCmdValue().Length != 0)
                {
                    byte[] value = SekvencerPrikazy[i].GetCmdValue();
                    // A single zero byte is widened to four zero bytes because the frame always
                    // carries four value bytes. Otherwise the bytes are reversed in place unless
                    // the float read from them prints in exponent notation.
                    if (value.Length == 1 && value[0] == 0)
                        value = new byte[] { 0x00, 0x00, 0x00, 0x00 };
                    else
                        if (!BitConverter.ToSingle(value, 0).ToString().Contains("E"))
                        Array.Reverse(value);

                    deska.PosliDataAZpracujOdpoved(new byte[] { 0x44, high, low, SekvencerPrikazy[i].GetCmdNameByte(), value[0], value[1], value[2], value[3] }, false, 50);
                }
                else
                    deska.PosliDataAZpracujOdpoved(new byte[] { 0x44, high, low, SekvencerPrikazy[i].GetCmdNameByte(), 0x00, 0x00, 0x00, 0x00 }, false, 50);
                // Waits with no time limit for the board's answer to this row.
                while (!deska.DataPripravena)
                    Thread.Sleep(1);
                //Zde nějaký error-check uložených dat. 
                try
                {
                    // Any failed check ends the whole upload: progress is finished, the status
                    // cleared and false returned, so later rows are not written.
                    if (deska.DataChyba || deska.Data.Count() <= 3 || deska.Data[2] != 0x00)
                    {
                        toolStripProgressBarPohon.Value = 100;
                        StatusNeaktivni(bCZ ? "Nahrávám program" : "Writing program");
                        MessageBox.Show(bCZ ? "Chyba při komunikaci s deskou!" : "Error while communicating with board!", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    toolStripProgressBarPohon.Value = i * 100 / 199;

                    // With sekNenahravatZaEOC set, rows after END_OF_COMMAND are not sent and the
                    // method still returns true.
                    if (SekvencerPrikazy[i].GetCmdName() == "END_OF_COMMAND" && nastaveni.Get<bool>("sekNenahravatZaEOC"))
                    {
                        toolStripProgressBarPohon.Value = 100;
                        StatusNeaktivni(bCZ ? "Nahrávám program" : "Writing program");
                        break;
                    }
                }
                catch (Exception)
                {
                    // An exception while checking a row moves on to the next row without telling
                    // the user.
                    continue;
                }
            }
            StatusNeaktivni(bCZ ? "Nahrávám program" : "Writing program");

            return true;
        }

        private void buttonNahratDesku_Click(object sender, EventArgs e)
        {
            // The result is not used; failures have already been shown in a message box.
            ZapisProgramuDoSekvenceru();
        }

        /// <summary>
        /// Builds the actuator order code from the form's selections, stores the conversion data in
        /// g_Pohon.Pohon, saves the code to the settings and may switch tabs.
        /// </summary>
        private void buttonObjKod_Click(object sender, EventArgs e)
        {
            // The actuator data is rebuilt from scratch. "je" = 1 marks that an order code with
            // known conversion factors exists, and the conversion and export code check that flag.
            g_Pohon.Pohon.Clear();
            g_Pohon.Pohon["je"] = 1;
            g_Pohon.Pohon.Add("stoupani", Convert.ToDouble(comboBoxStoupani.Text));
            int typ = Int32.Parse(comboBoxTypMotoru.Text);
            // Only motor type 3 adds the "typ" and "pulzu" factors. Any other type has none, so
            // its values are not converted ("je" = 0).
            if (typ == 3)
            {
                g_Pohon.Pohon.Add("typ", 11f / 3f);
                g_Pohon.Pohon.Add("pulzu", 4027.7f);
            }
            else
                g_Pohon.Pohon["je"] = 0;
            // The stroke is padded to four digits, e.g. 150 becomes "0150", and the padded text
            // feeds both the stored value and the code.
            string zdvih = String.Format("{0:0000}", numericUpDownZdvih.Value);
            g_Pohon.Pohon.Add("zdvih", Convert.ToDouble(zdvih));
            // The code is "1E1" followed by pitch, motor type, motor connection, size, the
            // four-digit stroke and "00"; with texts 10, 3, 1, 25 and stroke 150 it reads
            // "1E1103125015000".
            kodPohonu = "1E1" + comboBoxStoupani.Text + comboBoxTypMotoru.Text + comboBoxPripojeniMotoru.Text + comboBoxVelikost.Text + zdvih + "00";
            toolStripStatusLabelKodPohonu.Text = (bCZ ? "Kód pohonu: " : "Order code of actuator: ") + kodPohonu;
            toolStripStatusLabelKodPohonu.ForeColor = Color.Green;
            Config.Default["pohon"] = kodPohonu;
            Config.Default.Save();
            bZmenaPohonu = true;

            // PO_POHONU switches to the configured tab right away; PO_PRIPOJENI_A_POHON also needs
            // a board object, which stays set only after a successful connection.
            if (nastaveni.Get<progPrepnutiPo>("progPrepnutiPo") == progPrepnutiPo.PO_POHONU)
            {
                tabControlHlavni.SelectTab(nastaveni.Get<int>("progPrepnutiZalozka"));
            }
            else
            if (nastaveni.Get<progPrepnutiPo>("progPrepnutiPo") == progPrepnutiPo.PO_PRIPOJENI_A_POHON && deska != null)
            {
                tabControlHlavni.SelectTab(nastaveni.Get<int>("progPrepnutiZalozka"));
            }
        }

        private void buttonNacistEEPROM_Click(object sender, EventArgs e)
        {
            // Sends the EEPROM load trigger: a 0x42 request to register RegistrEEPROMLoad, split
            // into high and low bytes, with 0xFF 0xFF as data. Only the error state is checked;
            // nothing is placed in the grid.
            byte bHigh = (byte)(RegistrEEPROMLoad >> 8);
            byte bLow = (byte)(RegistrEEPROMLoad & 0xFF);
            StatusAktivni(bCZ ? "Načítám z EEPROM" : "Loading from EEPROM");
            toolStripProgressBarPohon.Value = 10;
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, bHigh, bLow, 0xFF, 0xFF }, false, 50);
            while (!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            // On error the board's own message is shown and the status is cleared before
            // returning.
            if (deska.DataChyba)
            {
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolStripProgressBarPohon.Value = 100;
                StatusNeaktivni(bCZ ? "Načítám z EEPROM" : "Loading from EEPROM");
                return;
            }
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Načítám z EEPROM" : "Loading from EEPROM");
        }

        private void buttonZapsatEEPROM_Click(object sender, EventArgs e)
        {
            // Overwriting EEPROM needs the user's Yes; any other answer leaves the board
            // untouched.
            if (MessageBox.Show(bCZ ? "Opravdu chcete přepsat paměť EEPROM?" : "Do you really want to overwrite the EEPROM memory?", bCZ ? "Varování" : "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Same request as the EEPROM load, sent to register RegistrEEPROMSave.
            byte bHigh = (byte)(RegistrEEPROMSave >> 8);
            byte bLow = (byte)(RegistrEEPROMSave & 0xFF);
            StatusAktivni(bCZ ? "Ukládám do EEPROM" : "Saving to EEPROM");
            toolStripProgressBarPohon.Value = 10;
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, bHigh, bLow, 0xFF, 0xFF }, false, 50); //0101 je EEPROM Save
            while (!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            if (deska.DataChyba)
            {
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolStripProgressBarPohon.Value = 100;
                StatusNeaktivni(bCZ ? "Ukládám do EEPROM" : "Saving to EEPROM");
                return;
            }
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Ukládám do EEPROM" : "Saving to EEPROM");
        }

        //Vrací TRUE, když sekvencer běží
        private bool BeziSekvencer()
        {
            // Reads the sequencer mode register with a 0x41 request. If the first answer holds no
            // bytes, the request is sent once more with true and 15 in place of false and 50.
            byte bHigh =(byte)(RegistrSekvencerMode >> 8);
            byte bLow = (byte)(RegistrSekvencerMode & 0xFF);

            deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, bHigh, bLow }, false, 50); //108 je mod seq
            while (!deska.DataPripravena)
                Thread.Sleep(1);
            if (deska.Data.Count==0)
            {
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, bHigh, bLow }, true, 15); //108 je mod seq
                while (!deska.DataPripravena)
                    Thread.Sleep(1);
            }

            // An error, an empty answer or a null decode result all count as not running;
            // otherwise the decoded value is cast to bool.
            bool odpoved = false;
            if (!deska.DataChyba)
            {
                //Prevest deska.data na spravny format
                if (deska.Data.Count == 0)
                    return false;
                // The data type is taken from the answer, its length looked up, and the value
                // decoded from the bytes.
                byte datovyTyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
                object hodnota = utils.PrevedData(deska.Data.ToArray(), utils.ZiskejDelku(datovyTyp), datovyTyp, true);
                if (hodnota == null)
                    return false;
                odpoved = (bool)hodnota;
            }
            return odpoved;
        }

        /// <summary>
        /// Starts the sequencer by writing 0xFF to the mode register. If it already runs, Yes
        /// clicks the stop button, which checks the state again and writes 0x00, and this handler
        /// then goes on to start it; No ends here.
        /// </summary>
        private void buttonSekvencerSpustitJednou_Click(object sender, EventArgs e)
        {
            //Zjisitit, zda sekvencer zrovna nebezi
            if (BeziSekvencer())
            {
                if (MessageBox.Show(bCZ ? "Sekvencer běží. Chcete jej vypnout?" : "Sequencer is running. Do you want to stop it?", bCZ ? "Chyba" : "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    buttonSekvencerZastavit.PerformClick();
                }
                else
                {
                    return;
                }
            }
            byte bHigh = (byte)(RegistrSekvencerMode >> 8);
            byte bLow = (byte)(RegistrSekvencerMode & 0xFF);
            StatusAktivni(bCZ ? "Spouštím" : "Starting");
            toolStripProgressBarPohon.Value = 10;
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, bHigh, bLow, 0xff }, false, 50); //108 je mod seq
            while (!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            if (deska.DataChyba)
            {
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolStripProgressBarPohon.Value = 100;
                StatusNeaktivni(bCZ ? "Spouštím" : "Starting");
                return;
            }
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Spouštím" : "Starting");
        }

        /// <summary>
        /// Stops the sequencer by writing 0x00 to the mode register, but only after BeziSekvencer
        /// reports it running; otherwise it just tells the user it is not.
        /// </summary>
        private void buttonSekvencerZastavit_Click(object sender, EventArgs e)
        {
            //Zjisitit, zda sekvencer zrovna nebezi
            if (!BeziSekvencer())
            {
                MessageBox.Show(bCZ ? "Sekvencer neběží. " : "Sequencer is not running.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            byte bHigh = (byte)(RegistrSekvencerMode >> 8);
            byte bLow = (byte)(RegistrSekvencerMode & 0xFF);
            StatusAktivni(bCZ ? "Zastavuji" : "Stopping");
            toolStripProgressBarPohon.Value = 10;
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, bHigh, bLow, 0x00 }, false, 50); //108 je mod seq
            while (!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            if (deska.DataChyba)
            {
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolStripProgressBarPohon.Value = 100;
                StatusNeaktivni(bCZ ? "Zastavuji" : "Stopping");
                return;
            }
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Zastavuji" : "Stopping");
        }

        private void numericUpDownAdresaDesky_ValueChanged(object sender, EventArgs e)
        {
            // Shows the address in hex next to the control, e.g. 26 gives "(0x1A)".
            labelAdresaDeskyPrepocet.Text = "(" + String.Format("0x{0:X}",int.Parse(numericUpDownAdresaDesky.Value.ToString())) + ")";
        }

        /// <summary>
        /// Opens a new board connection and checks that the board answers. Success needs an answer
        /// within the wait limit, no error, byte 0 equal to the chosen address and byte 1 equal to
        /// 0x41, the code of the request sent. On failure the new board object is released and
        /// deska goes back to null, so other handlers see no connection.
        /// </summary>
        private void buttonDeskaPripojit_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected port.
            if (comboBoxPortDesky.SelectedIndex == -1)
            {
                MessageBox.Show(bCZ ? "Vyberte USB port na kterém je připojena deska!" : "Select a USB port which the board is connected to!", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StatusAktivni(bCZ ? "Pokouším se o připojení" : "Attempting to connect");
            toolStripProgressBarPohon.Value = 10;
            if (deska != null)
            {
                // Any existing board is released before the new one is created.
                deska.Dekonstruktor();
                nazevPortu = "";
                deska = null;
            }
            // The board takes the port name, the address as a byte, the baud rate from the
            // selected list item and this form.
            deska = new Deska(comboBoxPortDesky.SelectedItem.ToString(),(byte)numericUpDownAdresaDesky.Value, Int32.Parse(comboBoxPocetBaudu.Items[comboBoxPocetBaudu.SelectedIndex].ToString()), this);
            nazevPortu = comboBoxPortDesky.SelectedItem.ToString();
            toolStripProgressBarPohon.Value = 50;
            // A 0x41 read of register 0 serves as the probe.
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, 0x00, 0x00 }, false, 50);
            //čeká se až 2500ms na odpověď z elektrického pohonu
            bool bTimeout = false;
            int CasCekani = 0;
            // Polls every 10 ms; the counter sums only the sleep times, so the limit comes after
            // 250 polls and the real wait can exceed 2500 ms.
            while (!deska.DataPripravena)
            {
                if (CasCekani >= 2500)
                {
                    bTimeout = true;
                    break;
                }
                else
                {
                    CasCekani += 10;
                    Thread.Sleep(10);
                }
            }
            
            if (!deska.DataChyba && bTimeout == false)
            {
                // Both checks compare text: the first byte in decimal against the control's value,
                // the second byte in hex against "41".
                if (deska.Data[0].ToString() == numericUpDownAdresaDesky.Value.ToString())
                {
                    if (deska.Data[1].ToString("X") == "41")
                    {
                        buttonDeskaOdpojit.Enabled = true;
                        toolStripStatusLabelPripojeni.Text = (bCZ ? "Pohon připojen na portu " : "Board connected on port ") + comboBoxPortDesky.SelectedItem.ToString();
                        toolStripStatusLabelPripojeni.ForeColor = Color.Green;
                        toolStripProgressBarPohon.Value = 100;
                        StatusNeaktivni(bCZ ? "Pokouším se o připojení" : "Attempting to connect");
                        // The port is saved as the last used one only after a successful answer.
                        Config.Default["posledni_port"] = comboBoxPortDesky.SelectedItem.ToString();
                        Config.Default.Save();
                        if (nastaveni.Get<progPrepnutiPo>("progPrepnutiPo") == progPrepnutiPo.PO_PRIPOJENI)
                        {
                            tabControlHlavni.SelectTab(nastaveni.Get<int>("progPrepnutiZalozka"));
                        }
                        else
                        if (nastaveni.Get<progPrepnutiPo>("progPrepnutiPo") == progPrepnutiPo.PO_PRIPOJENI_A_POHON && g_Pohon.Pohon.Count!=0)
                        {
                            // The Count != 0 test before this lookup keeps it away from an empty
                            // Pohon before any order code has been built.
                            if (g_Pohon.Pohon["je"] == 1)
                            {
                                //Najit tab a přepnout
                                tabControlHlavni.SelectTab(nastaveni.Get<int>("progPrepnutiZalozka"));
                            }
                        }
                        // Returning here means the failure handling below runs only when a check
                        // failed.
                        return;
                    }
                }
            }
            buttonDeskaOdpojit.Enabled = false;
            toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Pokouším se o připojení" : "Attempting to connect");
            // The message adds the board's reason when it has one.
            if (String.IsNullOrEmpty(deska.ChybaMsg))
            {
                MessageBox.Show(bCZ ? "Na portu " + comboBoxPortDesky.SelectedItem.ToString() + " se elektrický pohon nenachází nebo neodpovídá." : "The board is not connected to port " + comboBoxPortDesky.SelectedItem.ToString() + " or its unresponsive", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(bCZ ? "Na portu " + comboBoxPortDesky.SelectedItem.ToString() + " se elektrický pohon nenachází nebo neodpovídá.\nDůvod: " + deska.ChybaMsg : "The board is not connected to port " + comboBoxPortDesky.SelectedItem.ToString() + " or its unresponsive.\nReason: " + deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            toolStripStatusLabelPripojeni.Text = bCZ ? "Pohon není připojen" : "Board is not connected";
            toolStripStatusLabelPripojeni.ForeColor = Color.Red;
            // The board object is released on every failure path, a timeout included.
            deska.Dekonstruktor();
            deska = null;
            nazevPortu = "";
        }

        /// <summary>
        /// Restarts the application in the language chosen by the radio buttons once the user
        /// agrees; otherwise puts the buttons back to the current language.
        /// </summary>
        private void ZmenaJazyku()
        {
            if (bJazykLoop)
                return;

            // Nothing to do when the checked button already matches the current language.
            if ((radioButtonJazykCesky.Checked && bCZ) || (radioButtonJazykAnglicky.Checked && !bCZ))
                return;

            if (MessageBox.Show("Změna jazyku vyžaduje restart programu. Chcete restartovat program?\n\nChanging the language requires a restart of the program. Do you want to restart it?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                if (radioButtonJazykCesky.Checked)
                {
                    // The UI culture and bCZ are set and the choice saved under "jazyk" before the
                    // restart.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("cs");
                    bCZ = true;
                }
                else
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    bCZ = false;
                }
                Config.Default["jazyk"] = bCZ;
                Config.Default.Save();
                // Application.Restart starts a new instance, and Environment.Exit(0) then ends
                // this process at once.
                Application.Restart();
                Environment.Exit(0);
            }
            else
            {
                // bMeniSeJazyk is true only while the buttons are set back to the current
                // language.
                bMeniSeJazyk = true;
                radioButtonJazykCesky.Checked = bCZ;
                radioButtonJazykAnglicky.Checked = !bCZ;
                bMeniSeJazyk = false;
            }
        }
    }
}
