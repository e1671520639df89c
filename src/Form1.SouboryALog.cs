/*
 * Exports, imports and edits register sets and the board's event log as AES-encrypted text files,
 * and periodically reads live register values into the control panel. Register and log files are
 * line-based and semicolon-separated; each is written by encrypting that text and read back by
 * decrypting it and splitting it into lines. Registers go to the preview tab directly. Imports
 * into the live board go through a merge dialog and then through WriteRegister. StatusAktivni and
 * StatusNeaktivni are called in pairs with the same text around each long operation. The log
 * reader and the control-panel poller both talk to the board through the shared deska object,
 * waiting on its DataPripravena flag for each reply.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ElektrickePohony
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes every row of the live or the preview register grid to the chosen file. Rows are
        /// taken in grid order, so the file follows the user's current sort. Each value is looked
        /// up in the matching dictionary, not read from the grid.
        /// </summary>
        private void ExportRegisters(bool preview = false)
        {
            // StatusNeaktivni at the end runs on every path through the method, including a
            // cancelled dialog or a caught exception, so the status is always cleared.
            StatusAktivni(bCZ ? "Exportování registrů" : "Exporting registers");
            saveFileDialogRegistersExport.FileName = bCZ ? "Registry" : "Registers";
            if (saveFileDialogRegistersExport.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The grid supplies the row order and the dictionary supplies the data; both
                    // must come from the same mode or the index lookup below fails.
                    DataGridView tabulka = preview ? dataGridViewRegistryPreview : dataGridViewRegistry;
                    Dictionary<int, Registr> zdroj = preview ? RegistryPreview : Registry;
                    byte[] sifrovanaData;
                    using (Aes aes = Aes.Create())
                    {
                        aes.Key = Encoding.UTF8.GetBytes("REG_KEY_PLACEHLD");
                        aes.IV = Encoding.UTF8.GetBytes("REG_IV_PLACEHOLD");
                        ICryptoTransform sifrovac = aes.CreateEncryptor(aes.Key, aes.IV);
                        using (MemoryStream pamet = new MemoryStream())
                        {
                            using (CryptoStream sifrovanyProud = new CryptoStream(pamet, sifrovac, CryptoStreamMode.Write))
                            {
                                using (StreamWriter zapisovac = new StreamWriter(sifrovanyProud))
                                {
                                    foreach (DataGridViewRow radek in tabulka.Rows)
                                    {
                                        // Cell 0 holds the register index as text. An index that
                                        // is missing from the dictionary throws
                                        // KeyNotFoundException, which the catch below reports as a
                                        // write error.
                                        Registr registr = zdroj[int.Parse(radek.Cells[0].Value.ToString())];
                                        // Line format is
                                        // Index;Jmeno;Hodnota;Base64(Atributy);DatovyTyp. Base64
                                        // keeps the raw attribute bytes free of the ';' and '\n'
                                        // separators; for example, attribute bytes 01 02 03 04
                                        // become "AQIDBA==".
                                        zapisovac.Write("{0};{1};{2};{3};{4}\n", registr.Index.ToString(), registr.Jmeno, registr.Hodnota, Convert.ToBase64String(registr.Atributy), registr.DatovyTyp.ToString());
                                    }
                                }
                            }
                            // ToArray runs only after the writer and CryptoStream have been
                            // disposed, which flushes the final padded AES block.
                            // MemoryStream.ToArray still works on the closed stream.
                            sifrovanaData = pamet.ToArray();
                        }
                    }
                    File.WriteAllBytes(saveFileDialogRegistersExport.FileName, sifrovanaData);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(bCZ ? "Chyba při zápisu do souboru:\n" + ex.Message : "Failed to write to file:\n" + ex.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            StatusNeaktivni(bCZ ? "Exportování registrů" : "Exporting registers");
        }

        /// <summary>
        /// Decrypts a register file and parses it. In preview mode it replaces the preview set.
        /// Otherwise it offers the parsed registers to the merge dialog and writes the chosen ones
        /// to the board. A wrong key, a corrupted file or a malformed line throws, and the catch
        /// turns this into a read-error message box.
        /// </summary>
        private void ImportSouborRegistry(string cesta, bool preview = false)
        {
            StatusAktivni(bCZ ? "Importování registrů" : "Importing registers");
            try
            {
                byte[] sifrovanaData = File.ReadAllBytes(cesta);
                string obsah;
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Encoding.UTF8.GetBytes("REG_KEY_PLACEHLD");
                    aes.IV = Encoding.UTF8.GetBytes("REG_IV_PLACEHOLD");
                    ICryptoTransform desifrovac = aes.CreateDecryptor(aes.Key, aes.IV);
                    using (MemoryStream pamet = new MemoryStream(sifrovanaData))
                    {
                        using (CryptoStream sifrovanyProud = new CryptoStream(pamet, desifrovac, CryptoStreamMode.Read))
                        {
                            using (StreamReader cteni = new StreamReader(sifrovanyProud))
                            {
                                // The whole plaintext is read at once; a padding failure from a
                                // damaged or foreign file surfaces here as a
                                // CryptographicException.
                                obsah = cteni.ReadToEnd();
                            }
                        }
                    }
                }

                if (preview)
                {
                    // The preview set is cleared before parsing. A failure partway through
                    // therefore leaves only the rows parsed so far.
                    RegistryPreview.Clear();
                    dataGridViewRegistryPreview.Rows.Clear();
                    foreach (string radek in obsah.Split(new string[] { "\n" }, StringSplitOptions.None))
                    {
                        // Skips the empty string that follows the trailing '\n' of the last line,
                        // as well as any blank lines.
                        if (string.IsNullOrEmpty(radek))
                            continue;

                        string[] casti = radek.Split(new string[] { ";" }, StringSplitOptions.None);
                        // Field order mirrors the export format. byte.Parse restricts the data
                        // type to 0–255.
                        Registr registr = new Registr(int.Parse(casti[0]), casti[1], casti[2], Convert.FromBase64String(casti[3]), byte.Parse(casti[4]));
                        // Dictionary.Add throws on a duplicate index, which aborts the import
                        // through the catch.
                        RegistryPreview.Add(registr.Index, registr);
                        // The grid shows the first four attribute bytes as separate columns, so
                        // each register needs at least four attribute bytes here.
                        dataGridViewRegistryPreview.Rows.Add(new object[] { registr.Index, registr.Jmeno, registr.Hodnota, registr.Atributy[0].ToString(), registr.Atributy[1].ToString(), registr.Atributy[2].ToString(), registr.Atributy[3].ToString() });
                    }
                }
                else
                {
                    // Registers for a live import are collected into a new dictionary so that the
                    // board's current Registry is left untouched until the user confirms the
                    // merge.
                    Dictionary<int, Registr> importovane = new Dictionary<int, Registr>();
                    foreach (string radek in obsah.Split(new string[] { "\n" }, StringSplitOptions.None))
                    {
                        if (string.IsNullOrEmpty(radek))
                            continue;

                        string[] casti = radek.Split(new string[] { ";" }, StringSplitOptions.None);
                        Registr registr = new Registr(int.Parse(casti[0]), casti[1], casti[2], Convert.FromBase64String(casti[3]), byte.Parse(casti[4]));
                        importovane.Add(registr.Index, registr);
                    }

                    // The merge dialog compares the imported set with the board's current values
                    // and highlights differences in the colour taken from the settings.
                    RegistryMerge slouceni = new RegistryMerge(importovane, Registry, nastaveni.Get<Color>("regBarvaRozdiluVeSlouceni"));
                    DialogResult vysledek = slouceni.ShowDialog();
                    if (vysledek == DialogResult.OK)
                    {
                        // Each overwrite pairs an imported register with its board register and
                        // carries flags saying whether to write normally, to EEPROM, or both.
                        foreach (RegistrOverwrite prepis in slouceni.RegistersOverwrite)
                        {
                            byte[] data = new byte[0];
                            string hodnota = prepis.importedRegister.Hodnota;
                            // Turns the imported text value back into raw bytes according to its
                            // data type code. A code with no case leaves data empty.
                            switch (prepis.importedRegister.DatovyTyp)
                            {
                                case 0x11:
                                    // Only the exact text "True", as produced by bool.ToString,
                                    // maps to 0xFF; any other text maps to 0x00.
                                    data = new byte[] { (byte)(hodnota == "True" ? 0xFF : 0x00) };
                                    break;
                                case 0x01:
                                    // The value is widened to short and the first byte that
                                    // BitConverter returns is kept, which is the low byte on
                                    // little-endian hosts. For example, "200" gives C8 00 and
                                    // keeps 0xC8.
                                    data = new byte[] { BitConverter.GetBytes((short)byte.Parse(hodnota))[0] };
                                    break;
                                case 0x81:
                                    // For signed bytes, for example, "-1" gives short FF FF and
                                    // keeps 0xFF.
                                    data = new byte[] { BitConverter.GetBytes((short)sbyte.Parse(hodnota))[0] };
                                    break;
                                case 0x02:
                                    // The multi-byte integer and floating-point cases use
                                    // BitConverter's host byte order. For example, ushort "258"
                                    // becomes 02 01 on a little-endian machine.
                                    data = BitConverter.GetBytes(ushort.Parse(hodnota));
                                    break;
                                case 0x82:
                                    data = BitConverter.GetBytes(short.Parse(hodnota));
                                    break;
                                case 0x04:
                                    data = BitConverter.GetBytes(uint.Parse(hodnota));
                                    break;
                                case 0x84:
                                    data = BitConverter.GetBytes(int.Parse(hodnota));
                                    break;
                                case 0x08:
                                    data = BitConverter.GetBytes(ulong.Parse(hodnota));
                                    break;
                                case 0x88:
                                    data = BitConverter.GetBytes(long.Parse(hodnota));
                                    break;
                                case 0x44:
                                    data = BitConverter.GetBytes(float.Parse(hodnota));
                                    break;
                                case 0x48:
                                    data = BitConverter.GetBytes(double.Parse(hodnota));
                                    break;
                                case 0x78:
                                    // String registers are sent as their UTF-8 bytes, with no
                                    // terminator added.
                                    data = Encoding.UTF8.GetBytes(hodnota);
                                    break;
                            }

                            // Overwrites where the user left both flags off are skipped, so
                            // nothing is sent for them.
                            if (prepis.normalWrite || prepis.writeToEEPROM)
                                WriteRegister(prepis.boardRegister.Index, data, prepis.normalWrite, prepis.writeToEEPROM);
                        }
                    }
                    else if (vysledek == DialogResult.Abort)
                    {
                        MessageBox.Show(bCZ ? "Soubor neobsahuje žádné informace o registrech nebo je poškozený." : "The file doesn't contain any information about registers or was damaged.", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(bCZ ? "Chyba při čtení ze souboru:\n" + ex.Message : "Failed to read from the file:\n" + ex.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            StatusNeaktivni(bCZ ? "Importování registrů" : "Importing registers");
        }

        /// <summary>
        /// Starts a register import. For a live import it first offers to refresh the board values,
        /// so that the merge dialog compares against current data. Preview imports skip this
        /// because they never touch the board.
        /// </summary>
        private void ImportRegisters(bool preview = false)
        {
            if (!preview)
            {
                // When the setting is on, the refresh happens without asking; otherwise the user
                // chooses.
                if (nastaveni.Get<bool>("regPrenacistPredSloucenim"))
                {
                    PrenactiHodnotyRegistru();
                }
                else
                {
                    DialogResult odpoved = MessageBox.Show(bCZ ? "Načtené registry mohou být zastaralé. Doporučejeme přenačíst registry před importováním hodnot ze souborů.\nChcete přenačíst hodnoty registrů?" : "Loaded registers may be outdated. It is advised to reload them before importing values from files.\nDo you want to reload register values?", bCZ ? "Varování" : "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (odpoved == DialogResult.Yes)
                        PrenactiHodnotyRegistru();
                }
            }

            // The refresh, if any, completes before the file dialog opens.
            if (openFileDialogRegistersImport.ShowDialog() == DialogResult.OK)
                ImportSouborRegistry(openFileDialogRegistersImport.FileName, preview);
        }

        private void toolStripButtonExportRegisters_Click(object sender, EventArgs e)
        {
            ExportRegisters(false);
        }

        private void toolStripButtonImportRegisters_Click(object sender, EventArgs e)
        {
            ImportRegisters(false);
        }

        /// <summary>
        /// Opens the edit dialog for one preview row. On OK it updates both the grid cell and the
        /// dictionary entry.
        /// </summary>
        private void UpravaRegistruPreview(int radek)
        {
            // The row position is mapped to the register index through cell 0, because grid
            // sorting can make the two differ.
            int index = int.Parse(dataGridViewRegistryPreview.Rows[radek].Cells[0].Value.ToString());
            Registr registr = RegistryPreview[index];
            UpravaRegistru uprava = new UpravaRegistru(registr, -1);
            if (uprava.ShowDialog() == DialogResult.OK)
            {
                dataGridViewRegistryPreview.Rows[radek].Cells[2].Value = uprava.DataHR;
                // The dictionary entry is replaced with a copy that has the new value. Export
                // reads values from the dictionary, so changing only the grid cell would not reach
                // an exported file.
                RegistryPreview[index] = new Registr(registr.Index, registr.Jmeno, uprava.DataHR, registr.Atributy, registr.DatovyTyp);
            }
        }

        private void toolStripButtonRegistersEditRowPreview_Click(object sender, EventArgs e)
        {
            if (dataGridViewRegistryPreview.CurrentCell != null)
                UpravaRegistruPreview(dataGridViewRegistryPreview.CurrentCell.RowIndex);
        }

        private void toolStripButtonImportRegistersPreview_Click(object sender, EventArgs e)
        {
            ImportRegisters(true);
        }

        private void toolStripButtonExportRegistersPreview_Click(object sender, EventArgs e)
        {
            ExportRegisters(true);
        }

        /// <summary>
        /// Only tab 0 needs a connected board. Switching to it without one is cancelled with a
        /// warning.
        /// </summary>
        private void tabControlRegisters_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex != 0)
                return;

            if (deska == null)
            {
                e.Cancel = true;
                MessageBox.Show(bCZ ? "Není připojená deska." : "The board is not connected.", bCZ ? "Upozornění" : "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // BeginInvoke postpones the register load until this Selecting handler has returned,
            // so the tab change finishes first.
            tabControlRegisters.BeginInvoke(new MethodInvoker(() =>
            {
                // bRegistryNacteny makes the full register load happen once. Later visits to the
                // tab reuse the loaded data.
                if (!bRegistryNacteny)
                {
                    NactiRegistry();
                    bRegistryNacteny = true;
                }
            }));
        }

        private void dataGridViewRegistryPreview_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
                UpravaRegistruPreview(e.RowIndex);
        }

        private void toolStripButtonAuditClearValues_Click(object sender, EventArgs e)
        {
            dataGridViewAudit.Rows.Clear();
        }

        /// <summary>
        /// Reads up to 99 log entries from the board one by one and adds the non-empty ones to the
        /// log grid. The loop runs on the UI thread through BeginInvoke, so it blocks the form
        /// while it polls.
        /// </summary>
        private void NactiLog()
        {
            StatusAktivni(bCZ ? "Načítám log" : "Loading log");
            dataGridViewLog.Rows.Clear();
            tabControlHlavni.BeginInvoke(new MethodInvoker(() =>
            {
                // Entry numbers 0–98 are sent as a high and a low byte. The high byte is always 0
                // in this range.
                for (int zaznam = 0; zaznam < 99; zaznam++)
                {
                    byte zaznamHigh = (byte)(zaznam >> 8);
                    byte zaznamLow = (byte)(zaznam & 0xFF);
                    deska.PosliDataAZpracujOdpoved(new byte[] { 0x0C, zaznamHigh, zaznamLow }, false, 50);

                    // The poll counts one iteration per Thread.Sleep(1). At 30 iterations the
                    // request is sent again with the flag set to true; at 60 the wait is
                    // abandoned, and the reply check below then decides whether to skip the entry.
                    int cekani = 0;
                    while (!deska.DataPripravena)
                    {
                        cekani++;
                        if (cekani == 30)
                            deska.PosliDataAZpracujOdpoved(new byte[] { 0x0C, zaznamHigh, zaznamLow }, true, 50);
                        else if (cekani >= 60)
                            break;
                        Thread.Sleep(1);
                    }

                    // Only a complete 20-byte reply without an error flag is decoded. Anything
                    // else skips that entry.
                    if (deska.Data.Count != 20 || deska.DataChyba)
                        continue;

                    // Reply layout: bytes 3–6 are the time, byte 7 the event code, bytes 8–9 the
                    // value and bytes 10–17 a double parameter.
                    byte[] cas = new byte[] { deska.Data[3], deska.Data[4], deska.Data[5], deska.Data[6] };
                    byte kod = deska.Data[7];
                    byte[] hodnota = new byte[] { deska.Data[8], deska.Data[9] };
                    byte[] parametr = new byte[] { deska.Data[10], deska.Data[11], deska.Data[12], deska.Data[13], deska.Data[14], deska.Data[15], deska.Data[16], deska.Data[17] };

                    // Progress scales 0–98 to 0–100. For example, entry 49 shows 49*100/98 = 50.
                    toolStripProgressBarPohon.Value = zaznam * 100 / 98;

                    // Code 0xFF ends the read early; code 0 is an empty slot and is skipped.
                    if (kod == 0xFF)
                        break;

                    if (kod != 0)
                    {
                        // The time bytes are reversed before BitConverter reads them. On a
                        // little-endian host this decodes them as big-endian; for example, 00 00
                        // 03 E8 reads as 1000 and is shown as "1000ms".
                        Array.Reverse(cas);
                        uint casMs = BitConverter.ToUInt32(cas, 0);
                        string popis = utils.LogKodNaText(kod);
                        // The two value bytes are read in the order received, not reversed.
                        int hodnotaCislo = BitConverter.ToInt16(hodnota, 0);
                        // The parameter is reversed like the time before being read as a double.
                        Array.Reverse(parametr);
                        double parametrCislo = BitConverter.ToDouble(parametr, 0);
                        dataGridViewLog.Rows.Add(new object[] { casMs.ToString() + "ms", popis, hodnotaCislo, parametrCislo });
                    }
                }
                // Progress is forced to 100 even when code 0xFF ended the loop early.
                toolStripProgressBarPohon.Value = 100;
                StatusNeaktivni(bCZ ? "Načítám log" : "Loading log");
            }));
        }

        private void toolStripButtonLogReload_Click(object sender, EventArgs e)
        {
            dataGridViewLog.Rows.Clear();
            NactiLog();
        }

        private void toolStripButtonLogExport_Click(object sender, EventArgs e)
        {
            StatusAktivni(bCZ ? "Exportování logu" : "Exporting log");
            // The default name carries a day-month-year_hour-minute-second timestamp, with dashes
            // because colons are not allowed in Windows file names.
            saveFileDialogLog.FileName = "Log_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss");
            if (saveFileDialogLog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    byte[] sifrovanaData;
                    using (Aes aes = Aes.Create())
                    {
                        // The log uses its own key and IV, separate from the register files, so a
                        // register file does not decrypt correctly as a log.
                        aes.Key = Encoding.UTF8.GetBytes("LOG_KEY_PLACEHLD");
                        aes.IV = Encoding.UTF8.GetBytes("LOG_IV_PLACEHOLD");
                        ICryptoTransform sifrovac = aes.CreateEncryptor(aes.Key, aes.IV);
                        using (MemoryStream pamet = new MemoryStream())
                        {
                            using (CryptoStream sifrovanyProud = new CryptoStream(pamet, sifrovac, CryptoStreamMode.Write))
                            {
                                using (StreamWriter zapisovac = new StreamWriter(sifrovanyProud))
                                {
                                    foreach (DataGridViewRow radek in dataGridViewLog.Rows)
                                    {
                                        // Cells are written as displayed, so the time column keeps
                                        // its "ms" suffix. Format:
                                        // time;description;value;parameter.
                                        zapisovac.Write("{0};{1};{2};{3}\n", radek.Cells[0].Value.ToString(), radek.Cells[1].Value.ToString(), radek.Cells[2].Value.ToString(), radek.Cells[3].Value.ToString());
                                    }
                                }
                            }
                            sifrovanaData = pamet.ToArray();
                        }
                    }
                    File.WriteAllBytes(saveFileDialogLog.FileName, sifrovanaData);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(bCZ ? "Chyba při zápisu do souboru:\n" + ex.Message : "Failed to write to file:\n" + ex.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            StatusNeaktivni(bCZ ? "Exportování logu" : "Exporting log");
        }

        /// <summary>
        /// Decrypts a log file into the preview grid, keeping every field as text. The grid is
        /// cleared only after decryption succeeds, so a file that fails to decrypt leaves the old
        /// preview in place.
        /// </summary>
        private void ImportSouborLog(string cesta)
        {
            StatusAktivni(bCZ ? "Importování logu" : "Importing log");
            try
            {
                byte[] sifrovanaData = File.ReadAllBytes(cesta);
                string obsah;
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Encoding.UTF8.GetBytes("LOG_KEY_PLACEHLD");
                    aes.IV = Encoding.UTF8.GetBytes("LOG_IV_PLACEHOLD");
                    ICryptoTransform desifrovac = aes.CreateDecryptor(aes.Key, aes.IV);
                    using (MemoryStream pamet = new MemoryStream(sifrovanaData))
                    {
                        using (CryptoStream sifrovanyProud = new CryptoStream(pamet, desifrovac, CryptoStreamMode.Read))
                        {
                            using (StreamReader cteni = new StreamReader(sifrovanyProud))
                            {
                                obsah = cteni.ReadToEnd();
                            }
                        }
                    }
                }

                dataGridViewLogPreview.Rows.Clear();
                foreach (string radek in obsah.Split(new string[] { "\n" }, StringSplitOptions.None))
                {
                    if (string.IsNullOrEmpty(radek))
                        continue;

                    string[] casti = radek.Split(new string[] { ";" }, StringSplitOptions.None);
                    // A line with fewer than four fields throws IndexOutOfRangeException, which
                    // the catch reports as a read error.
                    dataGridViewLogPreview.Rows.Add(new object[] { casti[0], casti[1], casti[2], casti[3] });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(bCZ ? "Chyba při čtení ze souboru:\n" + ex.Message : "Failed to read from the file:\n" + ex.Message, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            StatusNeaktivni(bCZ ? "Importování logu" : "Importing log");
        }

        private void toolStripButtonLogPreviewImport_Click(object sender, EventArgs e)
        {
            if (openFileDialogLog.ShowDialog() == DialogResult.OK)
                ImportSouborLog(openFileDialogLog.FileName);
        }

        /// <summary>
        /// Handles a file dropped on the log preview. Only the first dropped file is used, and it
        /// must end with ".eplog"; the check is case-sensitive.
        /// </summary>
        private void dataGridViewLogPreview_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            string[] soubory = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (soubory.Length < 1 || !soubory[0].EndsWith(".eplog"))
            {
                MessageBox.Show(bCZ ? "Prosím přetáhněte .eplog file" : "Please drop a .eplog file", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ImportSouborLog(soubory[0]);
        }

        private void dataGridViewLogPreview_DragEnter(object sender, DragEventArgs e)
        {
            // Any file drop is accepted at drag time. The extension is checked only when the file
            // is dropped.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Handles a file dropped on the register preview. It accepts a ".epreg" file and imports
        /// it in preview mode, so the board is not involved.
        /// </summary>
        private void dataGridViewRegistryPreview_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            string[] soubory = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (soubory.Length < 1 || !soubory[0].EndsWith(".epreg"))
            {
                MessageBox.Show(bCZ ? "Prosím přetáhněte .epreg file" : "Please drop a .epreg file", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ImportSouborRegistry(soubory[0], true);
        }

        private void dataGridViewRegistryPreview_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Handles a file dropped on the live register grid. It runs the same refresh-or-ask step
        /// as ImportRegisters and then imports through the merge dialog.
        /// </summary>
        private void dataGridViewRegistry_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            string[] soubory = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (soubory.Length < 1 || !soubory[0].EndsWith(".epreg"))
            {
                MessageBox.Show(bCZ ? "Prosím přetáhněte .epreg file" : "Please drop a .epreg file", bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (nastaveni.Get<bool>("regPrenacistPredSloucenim"))
            {
                PrenactiHodnotyRegistru();
            }
            else
            {
                DialogResult odpoved = MessageBox.Show(bCZ ? "Načtené registry mohou být zastaralé. Doporučejeme přenačíst registry před importováním hodnot ze souborů.\nChcete přenačíst hodnoty registrů?" : "Loaded registers may be outdated. It is advised to reload them before importing values from files.\nDo you want to reload register values?", bCZ ? "Varování" : "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (odpoved == DialogResult.Yes)
                    PrenactiHodnotyRegistru();
            }
            ImportSouborRegistry(soubory[0], false);
        }

        private void dataGridViewRegistry_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Opens the datasheet document with the shell's default handler.
            Process.Start("https://www.drives-vendor.example/objekty/el/PMSM_datasheet.pdf");
        }

        /// <summary>
        /// Reads the control-panel registers from the board and writes their formatted values into
        /// the bound controls. By default it reads only entries marked MeniSe; when vsechny is true
        /// it reads all of them. OPVycitaHodnoty stops a second run from starting while one is in
        /// progress.
        /// </summary>
        private async void OPVyctiHodnoty(bool vsechny = false)
        {
            if (OPVycitaHodnoty)
                return;

            // OPVycetPauzaReady is the handshake for OPVycetPauza. It is true only while the loop
            // is parked between requests, or after the loop has finished, so other code can wait
            // for it before using the board.
            OPVycetPauzaReady = false;
            OPVycitaHodnoty = true;

            foreach (KeyValuePair<string, OvladaciPanelRegData> kvp in RegistryOvladaciPanel)
            {
                // Entries with RegIdx -1 have no register to read and are skipped.
                if (kvp.Value.RegIdx == -1)
                    continue;
                if (!vsechny && !kvp.Value.MeniSe)
                    continue;

                // A pause is honoured only between requests, never while a reply is outstanding.
                while (OPVycetPauza)
                {
                    OPVycetPauzaReady = true;
                    await Task.Delay(50);
                    OPVycetPauzaReady = false;
                }
                OPVycetPauzaReady = false;

                byte registr_high = (byte)(kvp.Value.RegIdx >> 8);
                byte registr_low = (byte)(kvp.Value.RegIdx & 0xFF);
                // Register read request: command 0x41 followed by the index as high and low bytes.
                // For example, index 300 is sent as 0x01, 0x2C.
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, false, 50);
                while (!deska.DataPripravena)
                    await Task.Delay(2);

                // An empty reply gets one retry with the flag set to true and a timeout of 15. The
                // pause check is repeated first so the retry does not bypass it.
                if (deska.Data.Count == 0)
                {
                    while (OPVycetPauza)
                    {
                        OPVycetPauzaReady = true;
                        await Task.Delay(50);
                        OPVycetPauzaReady = false;
                    }
                    OPVycetPauzaReady = false;

                    deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, true, 15);
                    while (!deska.DataPripravena)
                        await Task.Delay(2);
                }

                if (deska.DataChyba || deska.Data.Count == 0)
                    continue;

                byte datovyTyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
                // The reply's type byte selects the decoding length and type. Decoding failures
                // return null and the entry is skipped.
                object hodnota = utils.PrevedData(deska.Data.ToArray(), utils.ZiskejDelku(datovyTyp), datovyTyp, true);
                if (hodnota == null)
                    continue;

                // Single-precision values are rebuilt from the hex of reply bytes 3–6 instead of
                // using the generic conversion.
                if (datovyTyp == 0x44)
                {
                    byte[] odpoved = deska.Data.ToArray();
                    string hex = "";
                    for (int i = 3; i <= 6; i++)
                        hex += odpoved[i].ToString("X2");
                    hodnota = utils.ConvertHexToSingle(hex);
                }

                // A double whose text is in exponent notation, such as "1E-05", is converted again
                // with the last argument set to false.
                if (hodnota.ToString().Contains("E") && datovyTyp == 0x48)
                    hodnota = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);

                // Embedded NUL characters, as can come from string registers, are removed before
                // display.
                string data = hodnota.ToString().Replace("\0", "");

                // A custom Funkce handler receives the raw text and takes over display completely,
                // so rounding and units are not applied.
                if (kvp.Value.Funkce != null)
                {
                    kvp.Value.Funkce.Invoke(data, kvp.Value.Control, kvp.Key);
                    continue;
                }

                // DesetinnaMista holds the decimal-place count as text. NumberStyles.Float lets
                // exponent forms parse; for example, "3.14159" with "2" becomes 3.14.
                if (kvp.Value.DesetinnaMista != null)
                    data = Math.Round(decimal.Parse(data, System.Globalization.NumberStyles.Float), int.Parse(kvp.Value.DesetinnaMista)).ToString();

                if (kvp.Value.Jednotka != null)
                    data = data + " " + kvp.Value.Jednotka;

                try
                {
                    if (kvp.Value.Control != null)
                    {
                        // The control is updated through Invoke so the change happens on the
                        // thread that owns it. Failures are ignored so that one entry cannot stop
                        // the rest of the cycle.
                        Invoke(new MethodInvoker(() =>
                        {
                            kvp.Value.Control.Text = data;
                        }));
                    }
                    else if (kvp.Value.ControlToolStrip != null)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            kvp.Value.ControlToolStrip.Text = data;
                        }));
                    }
                }
                catch (Exception)
                {
                }
            }

            // Clearing the busy flag allows the next run, and setting Ready signals any code that
            // is waiting for a pause that the loop is idle.
            OPVycitaHodnoty = false;
            OPVycetPauzaReady = true;
        }
    }
}
