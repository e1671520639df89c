/*
 * Runs the control panel tab. It finds where each named register sits on the connected board,
 * shows the registers' values in labels and indicators, and sends a few write commands from
 * buttons. NactiOvladaciPanel scans the board's register names once and records each register's
 * index and the origin shift index OPIdxOrigin. It then does a first read with OPVyctiHodnoty and
 * picks the refresh interval, which starts or stops timerOvladaciPanel. The formatter methods here
 * are stored as Funkce delegates in RegistryOvladaciPanel; each turns a value string into label
 * text or an indicator colour and sets it through Invoke. The methods that talk to deska outside
 * the scan set OPVycetPauza and wait for OPVycetPauzaReady first, then clear OPVycetPauza on each
 * of their return paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using static ElektrickePohony.Form1;
using Microsoft.Win32;

namespace ElektrickePohony
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows a position reading relative to the board's origin shift. It reads the register at
        /// OPIdxOrigin, subtracts that value from data, converts the result with
        /// ConvertPositionBack, rounds it to two decimals and appends a unit.
        /// </summary>
        private async void OPPozicePrepocet(string data, Label self = null, string reg = null)
        {
            // Pokud mame origin shift pocitame rozdil
            string prepocet;
            // The pause handshake must finish before deska is used; each return path below clears
            // OPVycetPauza again, and a missed reset would leave the flag set.
            OPVycetPauza = true;
            while (!OPVycetPauzaReady)
            {
                await Task.Delay(10);
            }

            // The register index is sent as two bytes, high byte first: index 300 gives 0x01 and
            // 0x2C.
            byte registr_high = (byte)(OPIdxOrigin >> 8);
            byte registr_low = (byte)(OPIdxOrigin & 0xFF);
            // The code polls DataPripravena until it turns true, and only then reads Data and
            // DataChyba from deska.
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, false);
            while(!deska.DataPripravena)
            {
                await Task.Delay(1);
            }
            // An empty reply with no error gets one more attempt with the extra arguments true and
            // 15. If that reply is also empty and not an error, the method returns below without
            // changing the label.
            if(deska.Data.Count == 0)
            {
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, true, 15);
                while (!deska.DataPripravena)
                {
                    await Task.Delay(1);
                }
            }
            // Stays 0 when the board reports an error, so the position is then shown without any
            // origin shift.
            int origin_value = 0;
            if (!deska.DataChyba)
            {
                if(deska.Data.Count == 0)
                {
                    OPVycetPauza = false;
                    return;
                }
                // The type byte taken from the reply decides both the length and the conversion
                // that PrevedData uses.
                byte datatyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
                object value = utils.PrevedData(deska.Data.ToArray(), utils.ZiskejDelku(datatyp), datatyp);
                if (value == null)
                {
                    OPVycetPauza = false;
                    return;
                }
                // For data type 0x44 the value is rebuilt from reply bytes 3 to 6, each as two hex
                // digits, most significant first, and converted to a float. Example: bytes 3F 80
                // 00 00 give "3F800000".
                if (datatyp == 0x44)
                {
                    string fHexString = "";
                    // ToString("X") drops a leading zero, so single-digit bytes are padded: 0x0A
                    // gives "A", which becomes "0A".
                    fHexString += deska.Data.ToArray()[3].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[3].ToString("X") : deska.Data.ToArray()[3].ToString("X");
                    fHexString += deska.Data.ToArray()[4].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[4].ToString("X") : deska.Data.ToArray()[4].ToString("X");
                    fHexString += deska.Data.ToArray()[5].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[5].ToString("X") : deska.Data.ToArray()[5].ToString("X");
                    fHexString += deska.Data.ToArray()[6].ToString("X").Length == 1 ? "0" + deska.Data.ToArray()[6].ToString("X") : deska.Data.ToArray()[6].ToString("X");
                    value = utils.ConvertHexToSingle(fHexString);
                }
                // A type 0x48 value whose text contains "E" is in exponent form, so it is read
                // again with PrevedData's extra false argument before being used as a number.
                if(value.ToString().Contains("E") && datatyp == 0x48)
                {
                    value = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);
                }
                // The boxed value may be of any number type (an int, a float ...), so it is
                // converted rather than cast.
                origin_value = Convert.ToInt32(value);
            }


            OPVycetPauza = false;
            // Example: data "1500" with an origin of 1000 passes 500 to ConvertPositionBack; an
            // origin of 0 passes the raw 1500.
            if (origin_value == 0)
            {
                prepocet = g_Pohon.ConvertPositionBack(float.Parse(data)).ToString();
            }
            else
            {
                prepocet = g_Pohon.ConvertPositionBack(float.Parse(data) - origin_value).ToString();
            }

            // NumberStyles.Float lets decimal.Parse accept exponent text such as "1.5E-05".
            // Example: 12.3456 becomes 12.35.
            prepocet = Math.Round(decimal.Parse(prepocet, System.Globalization.NumberStyles.Float), 2).ToString();
            // Because Count is checked first, an empty Pohon map falls through to pulses. A "je"
            // value of exactly 1.0 selects millimetres.
            if (g_Pohon.Pohon.Count != 0 && g_Pohon.Pohon["je"] == 1.0)
            {
                prepocet += " mm";
            }
            else
            {
                prepocet += bCZ ? " pulzů" : " pulses";
            }
            // Set through Invoke, so the label is changed on the thread that owns it, whichever
            // thread this async method resumes on.
            Invoke(new MethodInvoker(delegate ()
            {
                this.labelOPInfoPozice.Text = prepocet;
            }));
        }
        /// <summary>
        /// Formats a speed-type value for one of four labels. The value goes through
        /// ConvertSpeedBack, is rounded to one decimal (123.456 gives 123.5) and gets mm/s or rpm
        /// by the same "je" check as the position.
        /// </summary>
        private void OPRychlostPrepocet(string data, Label self = null, string reg = null)
        {
            string prepocet = g_Pohon.ConvertSpeedBack(float.Parse(data)).ToString();
            prepocet = Math.Round(decimal.Parse(prepocet, System.Globalization.NumberStyles.Float), 1).ToString();
            if (g_Pohon.Pohon.Count != 0 && g_Pohon.Pohon["je"] == 1.0)
            {
                prepocet += " mm/s";
            }
            else
            {
                prepocet += bCZ ? " ot/min" : " rpm";
            }

            // The target label is chosen by self.Name; a null self or any other name leaves every
            // label unchanged.
            if (self != null)
            {
                switch (self.Name)
                {
                    case "labelOPInfoRychlost":
                        Invoke(new MethodInvoker(delegate ()
                        {
                            this.labelOPInfoRychlost.Text = prepocet;
                        }));
                        break;
                    case "labelOPInfoCilovaRychlost":
                        Invoke(new MethodInvoker(delegate ()
                        {
                            this.labelOPInfoCilovaRychlost.Text = prepocet;
                        }));
                        break;
                    case "labelOPInfoZrychleni":
                        Invoke(new MethodInvoker(delegate ()
                        {
                            this.labelOPInfoZrychleni.Text = prepocet;
                        }));
                        break;
                    case "labelOPInfoZpomaleni":
                        Invoke(new MethodInvoker(delegate ()
                        {
                            this.labelOPInfoZpomaleni.Text = prepocet;
                        }));
                        break;
                }
            }
        }
        /// <summary>
        /// Shows a fraction as a whole percentage: "0.456" becomes 45.6 and then 46 %. Math.Round
        /// on a decimal rounds halves to even, so "0.125" shows 12 %.
        /// </summary>
        private void OPPotencio1Prepocet(string data, Label self = null, string reg = null)
        {

            decimal prepocet = decimal.Parse(data, System.Globalization.NumberStyles.Float) * 100;
            string txt = Math.Round(prepocet, 0).ToString() + " %";
            Invoke(new MethodInvoker(delegate ()
            {
                this.labelOPInfoManualSpeed1.Text = txt;
            }));
        }
        /// <summary>
        /// Same conversion as OPPotencio1Prepocet, but the result goes to the second manual speed
        /// label.
        /// </summary>
        private void OPPotencio2Prepocet(string data, Label self = null, string reg = null)
        {
            decimal prepocet = decimal.Parse(data, System.Globalization.NumberStyles.Float) * 100;
            string txt = Math.Round(prepocet, 0).ToString() + " %";
            Invoke(new MethodInvoker(delegate ()
            {
                this.labelOPInfoManualSpeed2.Text = txt;
            }));
        }
        /// <summary>
        /// Turns a millisecond counter into days and clock time; for example 90061000 gives 1 day
        /// 1:1:1. The parts are not zero-padded, and anything below a second is dropped.
        /// </summary>
        private void OPCasPrepocet(string data, Label self = null, string reg = null)
        {
            TimeSpan t = TimeSpan.FromMilliseconds(double.Parse(data));
            string cas_str = string.Format(bCZ ? "{0} dní {1}:{2}:{3}" : "{0} days {1}:{2}:{3}", t.Days, t.Hours, t.Minutes, t.Seconds);
            Invoke(new MethodInvoker(delegate ()
            {
                this.labelOPInfoCasZapnuti.Text = cas_str;
            }));
        }
        /// <summary>
        /// Maps the run-state numbers 0 to 5 onto fixed names; any other integer shows "-".
        /// </summary>
        private void OPStavMotoruPrevod(string data, Label self = null, string reg = null)
        {
            string enum_to_str = "";
            switch (int.Parse(data))
            {
                case 0:
                    enum_to_str = "FAULT";
                    break;
                case 1:
                    enum_to_str = "INIT";
                    break;
                case 2:
                    enum_to_str = "STOP";
                    break;
                case 3:
                    enum_to_str = "RUN";
                    break;
                case 4:
                    enum_to_str = "WAIT";
                    break;
                case 5:
                    enum_to_str = "SLEEP";
                    break;
                default:
                    enum_to_str = "-";
                    break;
            }
            Invoke(new MethodInvoker(delegate ()
            {
                this.labelOPInfoStavMotoru.Text = enum_to_str;
            }));
        }
        /// <summary>
        /// Turns a boolean register into an indicator colour: green for the text "True" and red for
        /// anything else. reg chooses which panel changes, and an unknown reg changes nothing.
        /// </summary>
        private void OPBoolNaTecku(string data, Label self = null, string reg = null)
        {
            switch (reg)
            {
                // While the sequencer is on, the Levotocive, Stop and Pravotocive buttons are
                // disabled and the start/stop button offers to stop. When it is off, those buttons
                // are enabled again and it offers to start.
                case "Sequencer Mode":
                    if (data == "True")
                    {
                        Invoke(new MethodInvoker(delegate ()
                        {
                            this.panelOPStatusSekvencer.ForeColor = Color.Green;
                            this.buttonOPLevotocive.Enabled = false;
                            this.buttonOPStop.Enabled = false;
                            this.buttonOPPravotocive.Enabled = false;
                            this.buttonOPSekvencerStartStop.Text = bCZ ? "Zastavit" : "Stop";
                        }));
                    }
                    else
                    {
                        Invoke(new MethodInvoker(delegate ()
                        {
                            this.panelOPStatusSekvencer.ForeColor = Color.Red;
                            this.buttonOPLevotocive.Enabled = true;
                            this.buttonOPStop.Enabled = true;
                            this.buttonOPPravotocive.Enabled = true;
                            this.buttonOPSekvencerStartStop.Text = bCZ ? "Spustit" : "Start";
                        }));
                    }
                    break;
                case "State Switch":
                    // Like the sequencer case, these run through Invoke, since the timer's read
                    // calls this method off the UI thread.
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusStavBudicu.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "Input 1":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusInput1.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "Input 2":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusInput2.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "Input 3":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusInput3.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "Input 4":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusInput4.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "Input 5":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusInput5.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "OUTPUT 1":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusOutput1.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
                case "Driver Default":
                    Invoke(new MethodInvoker(delegate () { this.panelOPStatusBudicePrimeRizeni.ForeColor = data == "True" ? Color.Green : Color.Red; }));
                    break;
            }
        }
        /// <summary>
        /// Prepares the panel once. It blocks its thread with Thread.Sleep while waiting for each
        /// reply, so the register scan finishes before the first read and before the refresh
        /// interval is chosen.
        /// </summary>
        private void NactiOvladaciPanel()
        {
            StatusAktivni(bCZ ? "Připravuji ovládací panel" : "Initializing control panel");


            // Keys are register names as the board reports them; every RegIdx starts at -1 until
            // the scan below finds that name. Entries with Funkce are formatted by that method,
            // the others carry Jednotka and DesetinnaMista. A key that never matches a board name
            // keeps RegIdx -1.
            RegistryOvladaciPanel = new Dictionary<string, OvladaciPanelRegData>()
            {
                { "Device Name", new OvladaciPanelRegData() { RegIdx = -1, ControlToolStrip = this.toolStripLabelOPNazev, MeniSe = false}},
                { "HW Version", new OvladaciPanelRegData() { RegIdx = -1, ControlToolStrip = this.toolStripLabelOPHWVerze, MeniSe = false}},
                { "SW Version", new OvladaciPanelRegData() { RegIdx = -1, ControlToolStrip = this.toolStripLabelOPSWVerze, MeniSe = false}},
                { "Working Time", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoCasZapnuti, MeniSe = true, Funkce = OPCasPrepocet } },
                { "Power Voltage", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoNapeti, Jednotka = "V", DesetinnaMista = "1", MeniSe = true}},
                { "Temperature °C", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoTeplota, Jednotka = "°C", DesetinnaMista = "1", MeniSe = true}},
                { "Manual Speed 1 %", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoManualSpeed1, Jednotka = "%", DesetinnaMista = "0", MeniSe = true, Funkce = OPPotencio1Prepocet}},
                { "Manual Speed 2 %", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoManualSpeed2, Jednotka = "%", DesetinnaMista = "0", MeniSe = true, Funkce = OPPotencio2Prepocet}},
                { "Program ID", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoNazevProgramu, MeniSe = true}},
                { "Sequencer Mode", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku }},
                { "Step Counter", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoCisloKroku, MeniSe = true}},
                { "Memory Cell", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoPametovaBunka, MeniSe = true}},
                { "Cycle Counter", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoCyklus, MeniSe = true}},
                { "Wait Timer", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoCasovac, Jednotka = "ms", MeniSe = true}},
                { "Step Timer", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoCasovacCekani, Jednotka = "ms", MeniSe = true}},
                { "Preset StepTimer", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoPredvolbaCasovacCekani, Jednotka = "ms", MeniSe = true}},
                { "Run State", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoStavMotoru, MeniSe = true, Funkce = OPStavMotoruPrevod } },
                { "State Switch", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "Actual Speed", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoRychlost, MeniSe = true, Funkce = OPRychlostPrepocet } },
                { "Required Speed", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoCilovaRychlost, MeniSe = true, Funkce = OPRychlostPrepocet } },
                { "Speed Ramp Up", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoZrychleni, MeniSe = true, Funkce = OPRychlostPrepocet } },
                { "Speed Ramp Down", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoZpomaleni, MeniSe = true, Funkce = OPRychlostPrepocet } },
                { "Position", new OvladaciPanelRegData() { RegIdx = -1, Control = this.labelOPInfoPozice, MeniSe = true, Funkce = OPPozicePrepocet } },
                { "Input 1", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "Input 2", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "Input 3", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "Input 4", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "Input 5", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "OUTPUT 1", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
                { "Driver Default", new OvladaciPanelRegData() { RegIdx = -1, MeniSe = true, Funkce = OPBoolNaTecku } },
            };

            // The progress bar moves from 40 to 70 after the scan and to 100 after the first read.
            this.toolStripProgressBarPohon.Value = 40;
            // Register 0 is read first; its value, converted with length 2 and type 2, becomes
            // reg_count, the number of indexes to scan.
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, 0x00, 0x00 }, false);
            while (!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            if(!deska.DataChyba)
            {
                byte registr_high = 0x00;
                byte registr_low = 0x00;
                int reg_count = Convert.ToInt32(utils.PrevedData(deska.Data.ToArray(), 2, 2));
                // Each index is asked for its name with a 0x45 request that carries the index as
                // high and low bytes.
                for (int i = 0; i < reg_count; i++)
                {
                    registr_high = (byte)(i >> 8);
                    registr_low = (byte)(i & 0xFF);
                    deska.PosliDataAZpracujOdpoved(new byte[] { 0x45, registr_high, registr_low }, false);
                    while (!deska.DataPripravena)
                    {
                        Thread.Sleep(1);
                    }
                    // A reply shorter than three bytes is skipped, and the scan moves on to the
                    // next index.
                    if (deska.Data.Count >= 3)
                    {
                        // A reply byte of 0x02 at index 2 makes the scan jump to the next multiple
                        // of 100 and raise reg_count by the same amount. Example: at i=130 the
                        // scan resumes at 200 and reg_count grows by 200; at i=200 it resumes at
                        // 300. The scan stops once reg_count is above 1000.
                        if (deska.Data[2] == 0x02)
                        {
                            if(reg_count > 1000)
                            {
                                break;
                            }
                            int reg_skip = (i / 100 + 1) * 100;
                            reg_count += reg_skip;
                            i = reg_skip - 1;
                            continue;
                        }
                        string reg_name = "";
                        // The name comes from the bytes between index 3 and Count-3, read from the
                        // end backwards, so the reply holds the characters in reverse order. Each
                        // byte is decoded on its own, so a byte above 0x7F becomes U+FFFD.
                        for (int j = deska.Data.Count - 3; j > 2; j--)
                        {
                            reg_name += Encoding.UTF8.GetString(new byte[] { deska.Data[j] });
                        }
                        if (!deska.DataChyba)
                        {
                            // The replacement character becomes '°', which lets a name such as
                            // "Temperature °C" match its key.
                            if (reg_name.Contains("\uFFFD"))
                            {
                                reg_name = reg_name.Replace('\uFFFD', '°');
                            }
                            // The origin shift register is only remembered by its index and is not
                            // added to the map. This comparison is made before null characters are
                            // removed.
                            if (reg_name == "Origin Shift")
                            {
                                OPIdxOrigin = i;
                            }
                            else if (RegistryOvladaciPanel.ContainsKey(reg_name.Replace("\0", "")))
                            {
                                // Null characters are removed from the name before it is used as a
                                // key.
                                reg_name = reg_name.Replace("\0", "");
                                // The entry is replaced by a copy that keeps the existing settings
                                // and adds the found index. A field not copied here would get
                                // whatever a freshly created instance holds.
                                RegistryOvladaciPanel[reg_name] = new OvladaciPanelRegData()
                                {
                                    RegIdx = i,
                                    Control = RegistryOvladaciPanel[reg_name].Control,
                                    ControlToolStrip = RegistryOvladaciPanel[reg_name].ControlToolStrip,
                                    Jednotka = RegistryOvladaciPanel[reg_name].Jednotka,
                                    DesetinnaMista = RegistryOvladaciPanel[reg_name].DesetinnaMista,
                                    MeniSe = RegistryOvladaciPanel[reg_name].MeniSe,
                                    Funkce = RegistryOvladaciPanel[reg_name].Funkce
                                };
                            }
                        }

                        // Early stop: once the origin index is known and no entry still has RegIdx
                        // -1, First throws on the empty sequence and the catch ends the scan.
                        // While either is missing, the scan goes on up to reg_count.
                        if (OPIdxOrigin != -1)
                        {
                            try
                            {
                                RegistryOvladaciPanel.Where(a => a.Value.RegIdx == -1).First();
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            this.toolStripProgressBarPohon.Value = 70;
            // The first read passes true to OPVyctiHodnoty, unlike the timer's calls.
            OPVyctiHodnoty(true);
            this.toolStripProgressBarPohon.Value = 100;
            StatusNeaktivni(bCZ ? "Připravuji ovládací panel" : "Initializing control panel");

            // A setting of 0 restores the last interval saved in Config; any other value n selects
            // index n-1, so 3 selects index 2 (1000 ms). Setting SelectedIndex raises
            // SelectedIndexChanged when the index actually changes, and that handler configures
            // the timer.
            if (nastaveni.Get<int>("opObnoveni") == 0)
            {
                this.toolStripComboBoxOPObnoveni.SelectedIndex = (int)Config.Default["op_posledni_zvoleny_interval"];
            }
            else
            {
                this.toolStripComboBoxOPObnoveni.SelectedIndex = nastaveni.Get<int>("opObnoveni") - 1;
            }
            // Set only after the scan, the first read and the interval choice are done.
            this.bOPNacten = true;
        }
        /// <summary>
        /// Runs each read on a thread-pool task so the board exchanges do not block the UI thread.
        /// </summary>
        private void timerOvladaciPanel_Tick(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                this.OPVyctiHodnoty();
            });
        }
        /// <summary>
        /// Index 0 turns refresh off: the timer is stopped and not restarted. The interval is still
        /// set to 1 because a WinForms Timer rejects an interval of 0. Indexes 1 to 7 map to
        /// intervals from 500 ms up to 60 s.
        /// </summary>
        private void toolStripComboBoxOPObnoveni_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.toolStripComboBoxOPObnoveni.SelectedIndex)
            {
                case 1:
                    this.OPCasObnoveni = 500;
                    break;
                case 2:
                    this.OPCasObnoveni = 1000;
                    break;
                case 3:
                    this.OPCasObnoveni = 2000;
                    break;
                case 4:
                    this.OPCasObnoveni = 5000;
                    break;
                case 5:
                    this.OPCasObnoveni = 10000;
                    break;
                case 6:
                    this.OPCasObnoveni = 30000;
                    break;
                case 7:
                    this.OPCasObnoveni = 60000;
                    break;
                default:
                    this.OPCasObnoveni = 1;
                    break;
            }
            // Stopping before the new Interval is set makes the count start from the new value.
            this.timerOvladaciPanel.Stop();
            this.timerOvladaciPanel.Interval = this.OPCasObnoveni;
            if (this.toolStripComboBoxOPObnoveni.SelectedIndex != 0)
            {
                this.timerOvladaciPanel.Start();
            }

            // The chosen index is saved on every change, so a later load with opObnoveni 0
            // restores it.
            Config.Default["op_posledni_zvoleny_interval"] = this.toolStripComboBoxOPObnoveni.SelectedIndex;
            Config.Default.Save();
        }
        /// <summary>
        /// Makes the current position the new origin. It reads the Position register, stores the
        /// value in OPPoziceOriginShift, writes it into the origin shift register at OPIdxOrigin,
        /// and refreshes the position label.
        /// </summary>
        private async void buttonOPNulovaniPozice_Click(object sender, EventArgs e)
        {
            OPVycetPauza = true;
            while (!OPVycetPauzaReady)
            {
                await Task.Delay(10);
            }

            // Position's RegIdx comes from the scan; the request and the retry on an empty reply
            // follow the same pattern as in OPPozicePrepocet.
            byte registr_high = (byte)(RegistryOvladaciPanel["Position"].RegIdx >> 8);
            byte registr_low = (byte)(RegistryOvladaciPanel["Position"].RegIdx & 0xFF);
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, false);
            while (!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            if (deska.Data.Count == 0)
            {
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, true, 15);
                while (!deska.DataPripravena)
                {
                    Thread.Sleep(1);
                }
            }
            int value = 0;
            if (!deska.DataChyba)
            {
                if (deska.Data.Count == 0)
                {
                    OPVycetPauza = false;
                    return;
                }
                byte datatyp = utils.ZiskejDatovyTyp(deska.Data.ToArray());
                object value_temp = utils.PrevedData(deska.Data.ToArray(), utils.ZiskejDelku(datatyp), datatyp);
                if (value_temp == null)
                {
                    OPVycetPauza = false;
                    return;
                }
                if (value_temp.ToString().Contains("E") && datatyp == 0x48)
                {
                    value_temp = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);
                }
                // Null characters are stripped from the text before int.Parse reads it.
                string value_normalized = value_temp.ToString().Replace("\0", "");
                value = int.Parse(value_normalized);
            }
            else
            {
                // Without the current position there is nothing to write as the new origin.
                OPVycetPauza = false;
                return;
            }
            // These fields are set before the write is confirmed, so they stay set even if the
            // write below reports an error.
            OPPoziceOriginShift = value;
            OPPoziceVynulovana = true;

            // BitConverter gives the bytes least significant first on little-endian machines, so
            // sending bytes[3] down to bytes[0] puts the most significant byte first: 1000
            // (0x000003E8) is sent as 00 00 03 E8.
            var bytes = BitConverter.GetBytes(value);
            byte registr_originshift_high = (byte)(OPIdxOrigin >> 8);
            byte registr_originshift_low = (byte)(OPIdxOrigin & 0xFF);
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_originshift_high, registr_originshift_low, bytes[3], bytes[2], bytes[1], bytes[0] } ,false);
            while(!deska.DataPripravena)
            {
                Thread.Sleep(1);
            }
            // On a write error the flag is cleared before the message box is shown.
            if(deska.DataChyba)
            {
                OPVycetPauza = false;
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OPVycetPauza = false;
            // OPPozicePrepocet runs its own pause handshake and reads the origin back from the
            // board, so with the write in place the difference it converts is 0.
            OPPozicePrepocet(value.ToString());
        }
        /// <summary>
        /// Writes 0xFF into the Input 2 register and then into the Input 3 register. The second
        /// write is sent only if the first succeeds, and the first error is shown in a message box.
        /// </summary>
        private async void buttonOPLevotocive_Click(object sender, EventArgs e)
        {
            OPVycetPauza = true;
            while (!OPVycetPauzaReady)
            {
                await Task.Delay(10);
            }

            byte registr_high = (byte)(RegistryOvladaciPanel["Input 2"].RegIdx >> 8);
            byte registr_low = (byte)(RegistryOvladaciPanel["Input 2"].RegIdx & 0xFF);
            // A 0x42 request with the register index and one value byte; the origin write uses the
            // same command with four value bytes.
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0xFF }, false);
            while (!deska.DataPripravena)
            {
                await Task.Delay(1);
            }
            if (deska.DataChyba)
            {
                OPVycetPauza = false;
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            registr_high = (byte)(RegistryOvladaciPanel["Input 3"].RegIdx >> 8);
            registr_low = (byte)(RegistryOvladaciPanel["Input 3"].RegIdx & 0xFF);
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0xFF }, false);
            while (!deska.DataPripravena)
            {
                await Task.Delay(1);
            }
            if (deska.DataChyba)
            {
                OPVycetPauza = false;
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OPVycetPauza = false;
        }
        /// <summary>
        /// Writes 0xFF only into the Input 2 register, with the same pause handshake and error
        /// message as the other buttons.
        /// </summary>
        private async void buttonOPStop_Click(object sender, EventArgs e)
        {
            OPVycetPauza = true;
            while (!OPVycetPauzaReady)
            {
                await Task.Delay(10);
            }

            byte registr_high = (byte)(RegistryOvladaciPanel["Input 2"].RegIdx >> 8);
            byte registr_low = (byte)(RegistryOvladaciPanel["Input 2"].RegIdx & 0xFF);
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0xFF }, false);
            while (!deska.DataPripravena)
            {
                await Task.Delay(1);
            }
            if (deska.DataChyba)
            {
                OPVycetPauza = false;
                MessageBox.Show(deska.ChybaMsg, bCZ ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OPVycetPauza = false;
        }
    }
}
