/*
 * Reads the board's register table over a one-request-at-a-time channel, mirrors it into the
 * Registry dictionary and dataGridViewRegistry, and prepares each main tab when it is selected.
 * Every exchange calls deska.PosliDataAZpracujOdpoved, then polls deska.DataPripravena before
 * reading deska.Data and deska.DataChyba, so requests never overlap. NactiRegistry walks register
 * indexes and fetches name (0x45), value (0x41) and attributes (0x46) for each one.
 * PrenactiHodnotyRegistru and PrenactiHodnotuRegistru refresh values only for indexes already in
 * Registry, writing into existing grid rows. NactiRegIndexy scans names only to find the three
 * sequencer register indexes used elsewhere.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ElektrickePohony
{
	//Hlavní formulář
	public partial class Form1 : Form
	{
		/*
         * Inicializace registru pro sekvencer, výčet bytů pro indexy k 255, pokud zařízení vrátí chybu nebo 
         * více než je v konstantě číslo, ask nastavení komunikace s PC
         */
		private void NactiRegIndexy()
		{
			// The scan runs only while RegistrSekvencerMode is still -1, so once that index is
			// found, later selections of the sequencer tab skip it.
			if (RegistrSekvencerMode != -1) return;
			StatusAktivni(bCZ ? "Připravuji sekvencer" : "Initializing sequencer");
			// Command 0x41 for index 0 comes first; its reply, converted by utils.PrevedData with
			// length 2 and type 2, gives the register count that bounds the scan.
			deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, 0x00, 0x00 }, false, 50);
			// The send returns before the reply arrives; this loop blocks the calling thread,
			// checking every millisecond, until the reply is flagged ready.
			while (!deska.DataPripravena) { Thread.Sleep(1); }
			if (!deska.DataChyba)
			{
				byte idx = 0;
				byte idx2 = 0;
				// i is the limit taken from the count reply and can grow inside the loop; j is the
				// register index being queried.
				for (int i = Convert.ToInt32(utils.PrevedData(deska.Data.ToArray(), 2, 2)), j = 0; j < i; j++)
				{
					// The index is sent as a high byte and a low byte; for example j = 300 gives
					// idx2 = 1 and idx = 44, since 300 = 256 + 44.
					idx2 = (byte)(j >> 8);
					idx = (byte)(j & 0x00FF);
					deska.PosliDataAZpracujOdpoved(new byte[] { 0x45, idx2, idx }, false, 50);
					while (!deska.DataPripravena) { Thread.Sleep(1); }
					// Replies shorter than three bytes are skipped, so Data[2] is never read out
					// of range.
					if (deska.Data.Count >= 3)
					{
						if (deska.Data[2] == 0x02)
						{
							if (i > 0x03E8) break;
							// When the board reports 0x02 for an index, the scan jumps to the next
							// multiple of 100 and extends the limit by that amount; for example at
							// j = 37 or j = 0, k = 100, so j becomes 99 and i grows by 100. The
							// loop's j++ then starts at 100. A limit above 1000 stops the scan.
							var k = (j / 100 + 1) * 100;
							i += k;
							j = k - 1;
						}
						else
						{
							// The name is built from bytes Count-3 down to 3, in reverse order,
							// leaving out the first three and last two bytes; for a 10-byte reply
							// bytes 7, 6, 5, 4, 3 form the name.
							var reg = "";
							for (int q = deska.Data.Count - 3; q > 2; q--)
								reg += Encoding.UTF8.GetString(new byte[] { deska.Data[q] });
							// Only these three names matter; every other register is passed over
							// without storing anything.
							if (reg == "Sequencer Mode" || reg == "Load Sequencer" || reg == "Save Sequencer")
							{
								if (!deska.DataChyba)
								{
									if (reg == "Sequencer Mode")
										RegistrSekvencerMode = j;
									else if (reg == "Load Sequencer")
										RegistrEEPROMLoad = j;
									else if (reg == "Save Sequencer")
										RegistrEEPROMSave = j;
								}
								// The scan stops early as soon as all three indexes are known.
								if (RegistrSekvencerMode != -1 && RegistrEEPROMLoad != -1 && RegistrEEPROMSave != -1) break;
								// Progress moves only when one of the three names is matched.
								toolStripProgressBarPohon.Value = j * 100 / (i - 1);
							}
						}
					}
				}
			}
			// The bar is set to 100 however the scan ended, including when the count request
			// failed.
			toolStripProgressBarPohon.Value = 100;
			StatusNeaktivni(bCZ ? "Připravuji sekvencer" : "Initializing sequencer");
		}

		/// <summary>
		/// allRegs is false only for the single-register reload, which changes the label to say
		/// that just some values were updated.
		/// </summary>
		private void AktualizujCasoveRazitkoNacteniRegistru(bool allRegs = true)
		{
			if (allRegs)
				toolStripLabelRegistersLoadTime.Text = (bCZ ? "Hodnoty registrů byly naposledny aktualizovány v " : "Register values were last updated at ") + DateTime.Now.ToString("HH:mm:ss");
			else
				toolStripLabelRegistersLoadTime.Text = (bCZ ? "Hodnoty některých registrů byly naposledny aktualizovány v " : "Some register values were last updated at ") + DateTime.Now.ToString("HH:mm:ss");
		}
		/*
         * Inicializace registrů, výčet bytů pro indexy k 255 pokud zařízení vrátí chybu nebo 
         * více než je v konstantě číslo, ask nastavení komunikace s PC.
         */
		private void NactiRegistry()
		{
			StatusAktivni(bCZ ? "Načítám registry" : "Loading registers");
			// Same count request as in the sequencer scan; its reply sets how many indexes are
			// visited.
			deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, 0x00, 0x00 }, false, 50);
			while (!deska.DataPripravena) { Thread.Sleep(1); }
			if (!deska.DataChyba)
			{
				byte idx = 0;
				byte idx2 = 0;
				// pocet can grow inside the loop, while puvodniPocet keeps the first count for the
				// progress bar.
				var pocet = Convert.ToInt32(utils.PrevedData(deska.Data.ToArray(), 2, 2));
				int zpracovano = 0;
				int puvodniPocet = pocet;
				for (int i = 0; i < pocet; i++)
				{
					idx2 = (byte)(i >> 8);
					idx = (byte)(i & 0x00FF);
					deska.PosliDataAZpracujOdpoved(new byte[] { 0x45, idx2, idx }, false, 50);
					while (!deska.DataPripravena) { Thread.Sleep(1); }
					if (deska.Data.Count >= 3)
					{
						try
						{
							if (deska.Data[2] == 0x02)
							{
								if (pocet > 0x03E8) break;
								// Same jump as in the sequencer scan: i is set to k - 1 so the
								// loop's i++ lands exactly on the next multiple of 100; for
								// example at i = 237 or i = 200 the scan resumes at 300 and pocet
								// grows by 300.
								var k = (i / 100 + 1) * 100;
								pocet += k;
								i = k - 1;
								continue;
							}
						}
						catch (Exception ex) { }

						// Counts every index that did not take the 0x02 branch, whether or not its
						// value is later stored.
						zpracovano++;
						string name = "";
						// Same reversed name assembly as in the sequencer scan; each byte is
						// decoded alone, so a byte above 0x7F becomes the replacement character
						// handled further down.
						for (int j = deska.Data.Count - 3; j > 2; j--)
						{
							try
							{
								name += Encoding.UTF8.GetString(new byte[] { deska.Data[j] });
							}
							catch (Exception ex) { }
						}
						// Command 0x41 with the register index fetches its value; an empty reply
						// is retried once with the second argument true and a timeout argument of
						// 15.
						deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, idx2, idx }, false, 50);
						while (!deska.DataPripravena) { Thread.Sleep(1); }
						if (deska.Data.Count == 0)
						{
							deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, idx2, idx }, true, 15);
							while (!deska.DataPripravena) { Thread.Sleep(1); }
						}
						if (!deska.DataChyba)
						{
							// An empty reply even after the retry skips this register: no Registry
							// entry, no grid row, and no progress update.
							if (deska.Data.Count == 0) continue;
							// The type byte from the reply picks the length that utils.PrevedData
							// uses for the conversion.
							var datovyTyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
							var hodnota = utils.PrevedData(deska.Data.ToArray(), utils.ZiskejDelku(datovyTyp), datovyTyp);

							if (hodnota == null) continue;
							// For type 0x44, bytes 3 to 6 are written as two-digit uppercase hex
							// and joined into an 8-character string; bytes 0x3F, 0x80, 0x00, 0x00
							// give "3F800000", which utils.ConvertHexToSingle turns into the
							// value. The "0" prefix pads single digits, so 0x0A becomes "0A".
							if (datovyTyp == 0x44)
							{
								var hexValue = "";
								hexValue += (deska.Data.ToArray()[3].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[3].ToString("X") : deska.Data.ToArray()[3].ToString("X"));
								hexValue += (deska.Data.ToArray()[4].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[4].ToString("X") : deska.Data.ToArray()[4].ToString("X"));
								hexValue += (deska.Data.ToArray()[5].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[5].ToString("X") : deska.Data.ToArray()[5].ToString("X"));
								hexValue += (deska.Data.ToArray()[6].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[6].ToString("X") : deska.Data.ToArray()[6].ToString("X"));
								hodnota = utils.ConvertHexToSingle(hexValue);
							}
							// A type 0x48 value whose text shows exponent notation is converted
							// again with length 8 and a final false argument.
							if (hodnota.ToString().Contains("E") && datovyTyp == 0x48)
								hodnota = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);
							// Command 0x46 fetches attributes, which are derived from Data[4]; if
							// that byte is missing or the conversion throws, the four attributes
							// stay zero.
							deska.PosliDataAZpracujOdpoved(new byte[] { 0x46, idx2, idx }, false, 50);
							while (!deska.DataPripravena) { Thread.Sleep(1); }
							var atributy = new byte[] { 0, 0, 0, 0 };
							try
							{
								atributy = utils.ZiskejAtributy(deska.Data[4]);
							}
							catch (Exception ex) { }
							// Working Time is read as milliseconds and shown as days plus unpadded
							// hours, minutes and seconds; 90061000 ms gives "1 days 1:1:1" in
							// English.
							if (name == "Working Time")
							{
								TimeSpan t = TimeSpan.FromMilliseconds(Double.Parse(hodnota.ToString()));
								string vypisWorkingTime = string.Format(bCZ ? "{0} dní {1}:{2}:{3}" : "{0} days {1}:{2}:{3}", t.Days, t.Hours, t.Minutes, t.Seconds);
								var nr = new Registr(i, name, vypisWorkingTime, atributy, datovyTyp);
								// Adding or overwriting by index means a repeated load replaces
								// entries instead of throwing on a duplicate key.
								if (!Registry.ContainsKey(i))
								{
									Registry.Add(i, nr);
								}
								else
								{
									Registry[i] = nr;
								}
								dataGridViewRegistry.Rows.Add(new object[] { i, name, vypisWorkingTime, atributy[0].ToString(), atributy[1].ToString(), atributy[2].ToString(), atributy[3].ToString() });
							}
							else
							{
								// Turns the replacement character from the per-byte decoding into
								// a degree sign.
								if (name.Contains("�"))
									name = name.Replace('�', '°');
								// Remembers the index of the register named "Save Data" in
								// saveData.
								if (name == "Save Data")
									saveData = i;
								var nr = new Registr(i, name, hodnota.ToString(), atributy, datovyTyp);
								if (!Registry.ContainsKey(i))
								{
									Registry.Add(i, nr);
								}
								else
								{
									Registry[i] = nr;
								}
								// Grid columns are index, name, value and four attributes; both
								// refresh methods write columns 2 to 6 by this layout.
								dataGridViewRegistry.Rows.Add(new object[] { i, name, hodnota, atributy[0].ToString(), atributy[1].ToString(), atributy[2].ToString(), atributy[3].ToString() });
							}
						}
						// Progress counts only registers actually processed (zpracovano) against
						// the initial count puvodniPocet, minus one (at least 1). Registers of the
						// later groups push it past 100, so it is kept within the bar's range.
						var progress = (((zpracovano * 100) / Math.Max(1, puvodniPocet - 1)) - 1);
						toolStripProgressBarPohon.Value = Math.Max(0, Math.Min(progress, 100));
					}
				}
			}
			toolStripProgressBarPohon.Value = 100;
			StatusNeaktivni(bCZ ? "Načítám registry" : "Loading registers");
			AktualizujCasoveRazitkoNacteniRegistru();
		}

		/*
         * Slouží jako metoda pro přenačítání hodnot registrů, při zobrazování stavových informací
         */
		private void PrenactiHodnotyRegistru()
		{
			StatusAktivni(bCZ ? "Přenačítám registry" : "Reloading registers");
			byte idx, idx2;
			idx = idx2 = 0x00;
			// Only indexes already in Registry are refreshed; nothing new is discovered here.
			var pocet = Registry.Keys.Count();
			for (int i = 0; i < pocet; i++)
			{
                // Grid row i is updated with the i-th key's data, so this assumes rows were added
                // in the same order as the keys, as NactiRegistry does.
                int registr_idx = Registry.Keys.ToArray()[i];
                idx2 = (byte)(registr_idx >> 8);
                idx = (byte)(registr_idx & 0x00FF);
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x45, idx2, idx }, false, 50);
                while (!deska.DataPripravena) { Thread.Sleep(1); }
                // The name is read from the board again, because it decides the Working Time
                // formatting and goes into the new Registr.
                var reg = "";
				for (int j = deska.Data.Count - 3; j > 2; j--)
				{
					try
					{
						reg += Encoding.UTF8.GetString(new byte[] { deska.Data[j] });
					}
					catch (Exception ex) { }
				}
				deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, idx2, idx }, false, 50);
				while (!deska.DataPripravena) { Thread.Sleep(1); }
				if (deska.Data.Count == 0)
				{
					deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, idx2, idx }, true, 15);
					while (!deska.DataPripravena) { Thread.Sleep(1); }
				}
				if (!deska.DataChyba)
				{
					if (deska.Data.Count == 0) continue;
					// Unlike the full load, the value is first converted with length and type 0,
					// and the type byte is read afterwards.
					var hodnota = utils.PrevedData(deska.Data.ToArray(), 0, 0);
					if (hodnota == null) continue;
					var datovyTyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
					if (datovyTyp == 0x44)
					{
						var hexValue = "";
						hexValue += (deska.Data.ToArray()[3].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[3].ToString("X") : deska.Data.ToArray()[3].ToString("X"));
						hexValue += (deska.Data.ToArray()[4].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[4].ToString("X") : deska.Data.ToArray()[4].ToString("X"));
						hexValue += (deska.Data.ToArray()[5].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[5].ToString("X") : deska.Data.ToArray()[5].ToString("X"));
						hexValue += (deska.Data.ToArray()[6].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[6].ToString("X") : deska.Data.ToArray()[6].ToString("X"));
						hodnota = utils.ConvertHexToSingle(hexValue);
					}
					if (hodnota.ToString().Contains("E") && datovyTyp == 0x48)
						hodnota = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);
					deska.PosliDataAZpracujOdpoved(new byte[] { 0x46, idx2, idx }, false, 50);
					while (!deska.DataPripravena) { Thread.Sleep(1); }
					var atributy = new byte[] { 0, 0, 0, 0 };
					try
					{
						atributy = utils.ZiskejAtributy(deska.Data[4]);
					}
					catch (Exception ex) { }
					if (reg == "Working Time")
					{
						TimeSpan t = TimeSpan.FromMilliseconds(Double.Parse(hodnota.ToString()));
						var vypisWorkingTime = string.Format(bCZ ? "{0} dní {1}:{2}:{3}" : "{0} days {1}:{2}:{3}", t.Days, t.Hours, t.Minutes, t.Seconds);
						var noveRegistry = new Registr(registr_idx, reg, vypisWorkingTime, atributy, datovyTyp);
						// Replaces the entry for this key with a fresh Registr; since keys are
						// unique, at most one entry matches.
						Registry.Where(x => x.Key == registr_idx).ToList().ForEach(x => Registry[x.Key] = noveRegistry);
                        dataGridViewRegistry.Rows[i].Cells[2].Value = vypisWorkingTime;
						dataGridViewRegistry.Rows[i].Cells[3].Value = atributy[0].ToString();
						dataGridViewRegistry.Rows[i].Cells[4].Value = atributy[1].ToString();
						dataGridViewRegistry.Rows[i].Cells[5].Value = atributy[2].ToString();
						dataGridViewRegistry.Rows[i].Cells[6].Value = atributy[3].ToString();
					}
					else
					{
						if (reg.Contains("�"))
							reg = reg.Replace('�', '°');
                        var noveRegistry = new Registr(registr_idx, reg, hodnota.ToString(), atributy, datovyTyp);
                        Registry.Where(x => x.Key == registr_idx).ToList().ForEach(x => Registry[x.Key] = noveRegistry);
                    // Only the value and attribute columns change; the index and name cells from
                    // the full load are kept.
                    dataGridViewRegistry.Rows[i].Cells[2].Value = hodnota.ToString();
						dataGridViewRegistry.Rows[i].Cells[3].Value = atributy[0].ToString();
						dataGridViewRegistry.Rows[i].Cells[4].Value = atributy[1].ToString();
						dataGridViewRegistry.Rows[i].Cells[5].Value = atributy[2].ToString();
						dataGridViewRegistry.Rows[i].Cells[6].Value = atributy[3].ToString();
					}
				}
				// With exactly one register loaded, pocet - 1 is zero, so it divides by 1.
				toolStripProgressBarPohon.Value = i * 100 / Math.Max(1, pocet - 1);
			}
			toolStripProgressBarPohon.Value = 100;
			StatusNeaktivni(bCZ ? "Přenačítám registry" : "Reloading registers");
			// Called without an argument, so the label reports that all register values were
			// updated.
			AktualizujCasoveRazitkoNacteniRegistru();
		}
		/*
         * Slouží pro načtení konkrétního registru pro aktualizaci (obnová dat registrů)
         */
		private void PrenactiHodnotuRegistru(int index, int idx_registr)
		{
			byte idx, idx2;
			idx = idx2 = 0x00;
			StatusAktivni(bCZ ? "Přenačítám hodnotu registru" : "Reloading register value");
			toolStripProgressBarPohon.Value = 10;
			int pocet = Registry.Keys.Count();
			// With no registers loaded nothing is sent, but the status, bar and timestamp are
			// still updated.
			if (pocet > 0)
			{
				idx2 = (byte)(idx_registr >> 8);
				idx = (byte)(idx_registr & 0x00FF);
				deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, idx2, idx }, false, 50);
				while (!deska.DataPripravena) { Thread.Sleep(1); }
				if (deska.Data.Count == 0)
				{
					// The retry here passes a timeout argument of 50 instead of the 15 used by the
					// bulk methods.
					deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, idx2, idx }, true, 50);
					while (!deska.DataPripravena) { Thread.Sleep(1); }
				}
				if (!deska.DataChyba)
				{
					if (deska.Data.Count == 0)
					{
						// Each failure path shows the same error, resets the bar and status, and
						// returns before the timestamp is updated.
						System.Windows.Forms.MessageBox.Show(bCZ ? "Chyba při komunikaci s deskou!" : "Error while communicating with board!", bCZ ? "Chyba" : "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						toolStripProgressBarPohon.Value = 100;
						StatusNeaktivni(bCZ ? "Přenačítám hodnotu registru" : "Reloading register value");
						return;
					}
					var hodnota = utils.PrevedData(deska.Data.ToArray(), 0, 0);
					if (hodnota == null)
					{
						System.Windows.Forms.MessageBox.Show(bCZ ? "Chyba při komunikaci s deskou!" : "Error while communicating with board!", bCZ ? "Chyba" : "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						toolStripProgressBarPohon.Value = 100;
						StatusNeaktivni(bCZ ? "Přenačítám hodnotu registru" : "Reloading register value");
						return;
					}
					toolStripProgressBarPohon.Value = 50;

					byte datovyTyp;
					try
					{
						// A reply that yields no type byte ends with the error message instead of
						// an unhandled exception.
						datovyTyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
					}
					catch (Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(bCZ ? "Chyba při komunikaci s deskou!" : "Error while communicating with board!", bCZ ? "Chyba" : "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						toolStripProgressBarPohon.Value = 100;
						StatusNeaktivni(bCZ ? "Přenačítám hodnotu registru" : "Reloading register value");
						return;
					}
					if (datovyTyp == 0x44)
					{
						var hexValue = "";
						hexValue += (deska.Data.ToArray()[3].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[3].ToString("X") : deska.Data.ToArray()[3].ToString("X"));
						hexValue += (deska.Data.ToArray()[4].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[4].ToString("X") : deska.Data.ToArray()[4].ToString("X"));
						hexValue += (deska.Data.ToArray()[5].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[5].ToString("X") : deska.Data.ToArray()[5].ToString("X"));
						hexValue += (deska.Data.ToArray()[6].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[6].ToString("X") : deska.Data.ToArray()[6].ToString("X"));
						hodnota = utils.ConvertHexToSingle(hexValue);
					}
					if (hodnota.ToString().Contains("E") && datovyTyp == 0x48)
						hodnota = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);
					// The name comes from grid cell 1 rather than from the board, so no 0x45
					// request is needed.
					var reg = dataGridViewRegistry.Rows[index].Cells[1].Value.ToString();
					if (reg == "Working Time")
					{
						TimeSpan t = TimeSpan.FromMilliseconds(Double.Parse(hodnota.ToString()));
						string vypisWorkingTime = string.Format(bCZ ? "{0} dní {1}:{2}:{3}" : "{0} days {1}:{2}:{3}", t.Days, t.Hours, t.Minutes,t.Seconds);
						// Attributes are not fetched again; the entry's existing Atributy are
						// reused, so cells 3 to 6 get the same values they already held.
						var noveRegistry = new Registr(idx_registr, reg, vypisWorkingTime, Registry[idx_registr].Atributy, datovyTyp);

						Registry.Where(x => x.Key == idx_registr).ToList().ForEach(x => Registry[x.Key] = noveRegistry);
                        dataGridViewRegistry.Rows[index].Cells[2].Value = vypisWorkingTime;
						dataGridViewRegistry.Rows[index].Cells[3].Value = Registry[idx_registr].Atributy[0].ToString();
						dataGridViewRegistry.Rows[index].Cells[4].Value = Registry[idx_registr].Atributy[1].ToString();
						dataGridViewRegistry.Rows[index].Cells[5].Value = Registry[idx_registr].Atributy[2].ToString();
						dataGridViewRegistry.Rows[index].Cells[6].Value = Registry[idx_registr].Atributy[3].ToString();
					}
					else
					{
						if (reg.Contains("�"))
							reg = reg.Replace('�', '°');
						var noveRegistry = new Registr(idx_registr, reg, hodnota.ToString(), Registry[idx_registr].Atributy, datovyTyp);
                        Registry.Where(x => x.Key == idx_registr).ToList().ForEach(x => Registry[x.Key] = noveRegistry);
                        dataGridViewRegistry.Rows[index].Cells[2].Value = hodnota.ToString();
						dataGridViewRegistry.Rows[index].Cells[3].Value = Registry[idx_registr].Atributy[0].ToString();
						dataGridViewRegistry.Rows[index].Cells[4].Value = Registry[idx_registr].Atributy[1].ToString();
						dataGridViewRegistry.Rows[index].Cells[5].Value = Registry[idx_registr].Atributy[2].ToString();
						dataGridViewRegistry.Rows[index].Cells[6].Value = Registry[idx_registr].Atributy[3].ToString();
					}
				}
			}
			toolStripProgressBarPohon.Value = 100;
			StatusNeaktivni(bCZ ? "Přenačítám hodnotu registru" : "Reloading register value");
			// false makes the label say that only some register values were updated.
			AktualizujCasoveRazitkoNacteniRegistru(false);
		}
		/*
         * Při přepnutí záložky připraví a načte data, která daná záložka zobrazuje
         */
		private async void tabControlHlavni_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Leaving the control-panel tab stops its timer and waits until a running read ends.
			// Tab 1 never takes this path, so e.Cancel below is set before any await; after an
			// await the Selecting event would already have returned.
			if (e.TabPageIndex != 1 && timerOvladaciPanel.Enabled)
			{
				timerOvladaciPanel.Stop();
				while (OPVycitaHodnoty) // aby nedošlo k soubehu při přenačítání během změny tabu
					await Task.Delay(2);
			}
			if (e.TabPageIndex == 0)
				return;
			if (e.TabPageIndex == 1)
			{
				if (deska == null)
				{
					e.Cancel = true;
					System.Windows.Forms.MessageBox.Show(bCZ ? "Není připojená deska." : "The board is not connected.", bCZ ? "Upozornění" : "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}
				// The first visit loads the control panel and returns, skipping the refresh
				// options below.
				if (!bOPNacten)
				{
					NactiOvladaciPanel();
					return;
				}
				if (nastaveni.Get<bool>("opObnovitPoPrepnuti"))
					OPVyctiHodnoty(false);
				if (nastaveni.Get<bool>("opSpustitCasovacPoPrepnuti"))
					toolStripComboBoxOPObnoveni_SelectedIndexChanged(null, null);
			}
			if (e.TabPageIndex == 2)
			{
				if (deska == null)
				{
					// With no board, the inner register tab control is switched to page 1.
					tabControlRegisters.SelectedIndex = 1;
					return;
				}
				// The inner tab's Selecting handler is called directly with synthetic arguments
				// for page 0, so the first visit triggers the register load.
				if (tabControlRegisters.SelectedIndex == 0 && !bRegistryNacteny)
					tabControlRegisters_Selecting(null, new TabControlCancelEventArgs(tabControlRegisters.TabPages[0], 0, false, TabControlAction.Selecting));
			}
			if (e.TabPageIndex == 3)
			{
				// The sequencer display is recalculated only once after bZmenaPohonu is set, and
				// the flag is cleared first.
				if (bZmenaPohonu)
				{
					bZmenaPohonu = false;
					PrepocitaniSekvenceru();
				}
				dataGridViewRegistry.PerformLayout();
				if (deska == null)
				{
					buttonNacistDeska.Enabled = false;
					buttonNahratDesku.Enabled = false;
					buttonSekvencerZapsatSpustit.Enabled = false;
					buttonSekvencerSpustitJednou.Enabled = false;
					buttonSekvencerZastavit.Enabled = false;
					buttonNacistEEPROM.Enabled = false;
					buttonZapsatEEPROM.Enabled = false;
				}
				else
				{
					// The sequencer buttons are enabled only after NactiRegIndexy has run, which
					// sets its own status as well.
					StatusAktivni(bCZ ? "Připravuji sekvencer" : "Preparing sequencer");
					toolStripProgressBarPohon.Value = 10;
					NactiRegIndexy();
					buttonNacistDeska.Enabled = true;
					buttonNahratDesku.Enabled = true;
					buttonSekvencerZapsatSpustit.Enabled = true;
					buttonSekvencerSpustitJednou.Enabled = true;
					buttonSekvencerZastavit.Enabled = true;
					buttonNacistEEPROM.Enabled = true;
					buttonZapsatEEPROM.Enabled = true;
					toolStripProgressBarPohon.Value = 100;
					StatusNeaktivni(bCZ ? "Připravuji sekvencer" : "Preparing sequencer");
				}
			}
			if (e.TabPageIndex == 4)
			{
				if (deska == null)
				{
					tabControlLog.SelectedIndex = 1;
					return;
				}
				if (tabControlLog.SelectedIndex == 0 && !bLogNacten)
					tabControlLog_Selecting(null, new TabControlCancelEventArgs(tabControlLog.TabPages[0], 0, false, TabControlAction.Selecting));
			}
			if (e.TabPageIndex == 5)
			{
				StatusAktivni(bCZ ? "Načítám audit" : "Loading audit");
				foreach (string log in Audit)
				{
					// The audit grid is capped: on reaching 1000 rows the oldest 500 are removed,
					// so after the next add it holds 501.
					if (dataGridViewAudit.Rows.Count >= 1000)
						for (int i = 0; i < 500; i++)
							dataGridViewAudit.Rows.RemoveAt(0);
					// Each entry must contain at least two '|' separators; only the first three
					// fields are shown.
					var radek = log.Split('|');
					dataGridViewAudit.Rows.Add(new object[] { radek[0], radek[1], radek[2] });
				}
				// Audit is emptied after display, so each later visit appends only new entries.
				Audit.Clear();
				dataGridViewAudit.Refresh();
				StatusNeaktivni(bCZ ? "Načítám audit" : "Loading audit");
			}
		}
		/*
		 * Vyplní sekvencer jako výchozí NOP
		 */
		private void PripravDataGridViewSekvencer(bool pridej_tlacitko = false)
		{
			// Fills 200 sequencer slots with NOP, overwriting existing commands or adding missing
			// ones, and inserts a matching grid row at each position.
			for (int i = 0; i < 200; i++)
			{
				if (SekvencerPrikazy.ContainsKey(i))
					SekvencerPrikazy[i] = g_Prikazy.NewPrikaz("NOP");
				else
					SekvencerPrikazy.Add(i, g_Prikazy.NewPrikaz("NOP"));
				dataGridViewSekvencer.Rows.Insert(i, new object[] { i.ToString(), "NOP" });
				// Dividing by 199 makes the bar reach exactly 100 at the last slot, i = 199.
				toolStripProgressBarPohon.Value = i * 100 / (200 - 1);
			}
		}
		/*
		 * Přepočítá přijímané sekvencery dle zvoleného regulátoru v možnostech
		 */
		private void PrepocitaniSekvenceru()
		{
			StatusAktivni(bCZ ? "Přepočítávám hodnoty sekvenceru" : "Recalculating sequencer values");
			toolStripProgressBarPohon.Value = 10;
			// Indexes 0 to 199 must exist in SekvencerPrikazy and in the grid, as
			// PripravDataGridViewSekvencer sets up.
			for (int i = 0; i < 200; i++)
			{
				// Empty slots and commands without a value both get a blank cell 2.
				if (SekvencerPrikazy[i] == null)
				{
					dataGridViewSekvencer.Rows[i].Cells[2].Value = " ";
					continue;
				}
				if (SekvencerPrikazy[i].GetCmd().HasValue())
				{
					var jednotky = SekvencerPrikazy[i].GetCmd().GetUnits();
					// When the units allow conversion and g_Pohon.Pohon["je"] is 1, the converted
					// value with its unit is shown first and the raw value with its unit in
					// parentheses, both rounded to two decimals, such as "12.35 unitA (3.5
					// unitB)".
					if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
					{
						if (bCZ)
							dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2).ToString() + " " + jednotky.po_prevodu_cz + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jednotky.normalni_cz + ")";
						else
							dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(g_Pohon.ConvertBack(SekvencerPrikazy[i].GetCmdName(), SekvencerPrikazy[i].GetValue()), 2).ToString() + " " + jednotky.po_prevodu_en + " (" + Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jednotky.normalni_en + ")";
					}
					else if (!string.IsNullOrEmpty(jednotky.normalni_cz))
					{
						if (bCZ)
							dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jednotky.normalni_cz;
						else
							dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString() + " " + jednotky.normalni_en;
					}
					else
					{
						// Without unit text, only the value rounded to two decimals is shown.
						dataGridViewSekvencer.Rows[i].Cells[2].Value = Math.Round(SekvencerPrikazy[i].GetValue(), 2).ToString();
					}

				}
				else
				{
					dataGridViewSekvencer.Rows[i].Cells[2].Value = " ";
				}
			}
			StatusNeaktivni(bCZ ? "Přepočítávám hodnoty sekvenceru" : "Recalculating sequencer values");
			toolStripProgressBarPohon.Value = 100;
		}
	}
}
