/*
 * Event handlers for the main form that talk to a connected board and map keys to actions. The
 * control-panel buttons set OPVycetPauza and wait for OPVycetPauzaReady before sending any board
 * request. Each request goes through deska as a read (0x41) or write (0x42) command with the
 * register index split into two bytes, and the handler then polls DataPripravena and checks
 * DataChyba. The grid key handlers build a ZkratkaConfig from the pressed keys and compare its
 * text with shortcuts stored in nastaveni; DoplneniKeybinduDoTooltipu shows those shortcuts in
 * toolbar tooltips, and ProcessCmdKey sends Ctrl+S and Ctrl+O to the export or import button of
 * the visible tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ElektrickePohony
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes 0xFF first to the "Input 2" register and then to "Input 1", stopping at the first
        /// error. Every exit path clears OPVycetPauza; leaving it set would keep the control-panel
        /// polling paused.
        /// </summary>
        private async void buttonOPPravotocive_Click(object sender, EventArgs e)
        {
            // Ask the polling side to pause, then wait until it reports it has stopped, so its
            // requests cannot interleave with these writes on the board.
            OPVycetPauza = true;
            while (!OPVycetPauzaReady)
                await Task.Delay(10);

            // The 16-bit register index goes out as two bytes, e.g. RegIdx 0x0123 gives high 0x01
            // and low 0x23.
            byte registr_high = (byte)(RegistryOvladaciPanel["Input 2"].RegIdx >> 8);
            byte registr_low = (byte)(RegistryOvladaciPanel["Input 2"].RegIdx & 0xff);

            // Completion is detected by polling DataPripravena every millisecond, not by awaiting
            // this call.
            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0xFF }, false, 50);
            while (!deska.DataPripravena)
                await Task.Delay(1);

            // On error the pause is released before the message box opens, and the "Input 1" write
            // is skipped.
            if (deska.DataChyba)
            {
                OPVycetPauza = false;
                MessageBox.Show(deska.ChybaMsg, (bCZ ? "Chyba" : "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            registr_high = (byte)(RegistryOvladaciPanel["Input 1"].RegIdx >> 8);
            registr_low = (byte)(RegistryOvladaciPanel["Input 1"].RegIdx & 0xff);

            deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0xFF }, false, 50);
            while (!deska.DataPripravena)
                await Task.Delay(1);

            if (deska.DataChyba)
            {
                OPVycetPauza = false;
                MessageBox.Show(deska.ChybaMsg, (bCZ ? "Chyba" : "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OPVycetPauza = false;
        }

        /// <summary>
        /// Fills an ellipse in the panel's ForeColor, so the status indicator is recoloured by
        /// changing ForeColor and repainting the panel.
        /// </summary>
        private void panelOPStatus_Paint(object sender, PaintEventArgs e)
        {
            using (SolidBrush stetec = new SolidBrush(((Panel)sender).ForeColor))
                e.Graphics.FillEllipse(stetec, e.ClipRectangle);
        }

        /// <summary>
        /// The dialog can change the shortcuts, so the tooltips are rebuilt after it closes.
        /// </summary>
        private void buttonNastaveni_Click(object sender, EventArgs e)
        {
            this.nastaveni.ShowDialog(this.bCZ, this.tabControlHlavni.TabPages);
            this.DoplneniKeybinduDoTooltipu();
        }

        /// <summary>
        /// Setting Checked below raises CheckedChanged on both radio buttons again. bMeniSeJazyk
        /// makes those nested calls return at once, so ZmenaJazyku runs once per user change.
        /// </summary>
        private void radioButtonJazykCesky_CheckedChanged(object sender, EventArgs e)
        {
            if (bMeniSeJazyk)
                return;

            bMeniSeJazyk = true;
            radioButtonJazykAnglicky.Checked = false;
            radioButtonJazykCesky.Checked = true;
            bMeniSeJazyk = false;

            ZmenaJazyku();
        }

        /// <summary>
        /// Mirror of the Czech handler, using the same guard flag.
        /// </summary>
        private void radioButtonJazykAnglicky_CheckedChanged(object sender, EventArgs e)
        {
            if (bMeniSeJazyk)
                return;

            bMeniSeJazyk = true;
            radioButtonJazykCesky.Checked = false;
            radioButtonJazykAnglicky.Checked = true;
            bMeniSeJazyk = false;

            ZmenaJazyku();
        }

        /// <summary>
        /// Clears the entered order code: resets the status label text and colour, zeroes the "je"
        /// entry of g_Pohon.Pohon, empties kodPohonu and sets bZmenaPohonu to flag the change.
        /// </summary>
        private void buttonObjKodVymazat_Click(object sender, EventArgs e)
        {
            this.toolStripStatusLabelKodPohonu.Text = (bCZ ? "Kód pohonu: nezadáno" : "Order code of actuator: not given");
            this.toolStripStatusLabelKodPohonu.ForeColor = SystemColors.ControlText;

            g_Pohon.Pohon["je"] = 0d;
            this.kodPohonu = "";

            this.bZmenaPohonu = true;
        }

        /// <summary>
        /// Shortcuts for the register grid. Key combinations are compared through ToString of
        /// ZkratkaConfig, which is built from the Ctrl, Alt and Shift flags and the key code. The
        /// checks are separate ifs, so if two actions share one combination, both run in the order
        /// written.
        /// </summary>
        private void dataGridViewRegistry_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // A single setting turns every register-grid shortcut on or off.
            if (false == this.nastaveni.Get<bool>("regPovolitKlavesoveZkratky"))
            {
                return;
            }


            ZkratkaConfig regUpravaKlavesnice1 = this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava1");
            ZkratkaConfig regUpravaKlavesnice2 = this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava2");
            ZkratkaConfig regPrenacitHodnotyKlavesnice = this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaObnoveniHodnot");
            ZkratkaConfig regPrenacitRadkuKlavesnice = this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaObnoveniRadku");
            ZkratkaConfig pressedKeys = new ZkratkaConfig(e.Control, e.Alt, e.Shift, (int)e.KeyCode);

            // Either of the two configured combinations opens editing of the current row.
            if (pressedKeys.ToString() == regUpravaKlavesnice1.ToString() || pressedKeys.ToString() == regUpravaKlavesnice2.ToString())
            {
                // An empty grid has no current cell, and then there is nothing to edit.
                if (this.dataGridViewRegistry.CurrentCell != null)
                    this.UpravaRegistru(this.dataGridViewRegistry.CurrentCell.RowIndex);
            }

            // Reloads the values of all registers.
            if (pressedKeys.ToString() == regPrenacitHodnotyKlavesnice.ToString())
            {
                this.PrenactiHodnotyRegistru();
            }

            if (pressedKeys.ToString() == regPrenacitRadkuKlavesnice.ToString())
            {
                // The register number is parsed from the first cell of the current row, which
                // always holds the index; an empty grid has no current row.
                if (this.dataGridViewRegistry.CurrentCell != null)
                    this.PrenactiHodnotuRegistru(this.dataGridViewRegistry.CurrentCell.RowIndex, int.Parse(this.dataGridViewRegistry.Rows[this.dataGridViewRegistry.CurrentCell.RowIndex].Cells[0].Value.ToString()));
            }
        }

        /// <summary>
        /// The preview grid only reacts to the two edit shortcuts, which it shares with the main
        /// register grid.
        /// </summary>
        private void dataGridViewRegistryPreview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (false == this.nastaveni.Get<bool>("regPovolitKlavesoveZkratky"))
            {
                return;
            }


            ZkratkaConfig regUpravaKlavesnice1 = this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava1");
            ZkratkaConfig regUpravaKlavesnice2 = this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava2");
            ZkratkaConfig pressedKeys = new ZkratkaConfig(e.Control, e.Alt, e.Shift, (int)e.KeyCode);

            if (pressedKeys.ToString() == regUpravaKlavesnice1.ToString() || pressedKeys.ToString() == regUpravaKlavesnice2.ToString())
            {
                if (this.dataGridViewRegistryPreview.CurrentCell != null)
                    UpravaRegistruPreview(this.dataGridViewRegistryPreview.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// Sequencer grid shortcuts call the toolbar click handlers directly, so a key and the
        /// matching button do the same thing. As in the register grid, each matching combination
        /// triggers its own action.
        /// </summary>
        private void dataGridViewSekvencer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (false == this.nastaveni.Get<bool>("sekPovolitKlavesoveZkratky"))
            {
                return;
            }

            ZkratkaConfig sekUpravaKlavesnice1 = this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaUprava1");
            ZkratkaConfig sekUpravaKlavesnice2 = this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaUprava2");
            ZkratkaConfig sekVlozitPodKlavesnice = this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVlozitPod");
            ZkratkaConfig sekVymazatKlavesnice = this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVymazat");
            ZkratkaConfig sekVymazatPodKlavesnice = this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVymazatPod");
            ZkratkaConfig sekVlozitEOCKlavesnice = this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVlozitEOC");
            ZkratkaConfig pressedKeys = new ZkratkaConfig(e.Control, e.Alt, e.Shift, (int)e.KeyCode);

            if (pressedKeys.ToString() == sekUpravaKlavesnice1.ToString() || pressedKeys.ToString() == sekUpravaKlavesnice2.ToString())
            {
                this.UpravaRadku();
            }

            if (pressedKeys.ToString() == sekVlozitPodKlavesnice.ToString())
            {
                // The sender and event arguments are passed as null, so these handlers must not
                // use them.
                this.toolStripButtonVlozitRadekPod_Click(null, null);
            }

            if (pressedKeys.ToString() == sekVymazatKlavesnice.ToString())
            {
                this.toolStripButtonVymazat_Click(null, null);
            }

            if (pressedKeys.ToString() == sekVymazatPodKlavesnice.ToString())
            {
                this.toolStripButtonVymazatPod_Click(null, null);
            }

            if (pressedKeys.ToString() == sekVlozitEOCKlavesnice.ToString())
            {
                this.toolStripButtonKonec_Click(null, null);
            }
        }

        /// <summary>
        /// Marking Enter as handled stops the grid from processing it further, so Enter does not
        /// move the current cell.
        /// </summary>
        private void dataGridViewSekvencer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                e.Handled = true;
        }

        private void dataGridViewRegistry_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                e.Handled = true;
        }

        private void dataGridViewRegistryPreview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                e.Handled = true;
        }

        /// <summary>
        /// If the sequencer is running, the user is asked whether to stop it. Yes clicks the stop
        /// button and continues, and No cancels. The program is then written, and a single run
        /// starts only if the write succeeded.
        /// </summary>
        private void buttonSekvencerZapsatSpustit_Click(object sender, EventArgs e)
        {
            if (this.BeziSekvencer())
            {
                if (MessageBox.Show((this.bCZ ? "Sekvencer běží. Chcete jej vypnout?" : "Sequencer is running. Do you want to stop it?"),
                    (this.bCZ ? "Chyba" : "Error"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    this.buttonSekvencerZastavit.PerformClick();
                else
                    return;
            }

            if (!this.ZapisProgramuDoSekvenceru())
            {
                return;
            }

            this.buttonSekvencerSpustitJednou.PerformClick();
        }

        /// <summary>
        /// Setting Checked raises the radio button's CheckedChanged handler, which applies the
        /// language. The second assignment then finds the value already set and raises nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.radioButtonJazykCesky.Checked = true;
            this.radioButtonJazykAnglicky.Checked = false;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.radioButtonJazykAnglicky.Checked = true;
            this.radioButtonJazykCesky.Checked = false;
        }

        /// <summary>
        /// Toggles the "Sequencer Mode" register. It reads the current value, decodes it, writes
        /// the opposite (0xFF or 0x00) and updates the panel with OPBoolNaTecku. Polling is paused
        /// for the whole exchange, as in the other control-panel handler.
        /// </summary>
        private async void buttonOPSekvencerStartStop_Click(object sender, EventArgs e)
        {
            OPVycetPauza = true;
            while (!OPVycetPauzaReady)
                await Task.Delay(20);

            byte registr_high = (byte)(RegistryOvladaciPanel["Sequencer Mode"].RegIdx >> 8);
            byte registr_low = (byte)(RegistryOvladaciPanel["Sequencer Mode"].RegIdx & 0xff);

            deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, false, 50);
            while (!deska.DataPripravena)
                await Task.Delay(1);

            // An empty reply is retried once with different request arguments.
            if (deska.Data.Count == 0)
            {
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x41, registr_high, registr_low }, true, 15);
                while (!deska.DataPripravena)
                    await Task.Delay(1);
            }

            // If the read failed, value stays false, so the register is written as true.
            bool value = false;
            if (!deska.DataChyba)
            {
                // Still no data after the retry, so the handler leaves without writing.
                if (deska.Data.Count == 0)
                {
                    OPVycetPauza = false;
                    return;
                }

                // The type byte is taken from the reply, and PrevedData decodes the value using
                // the length ZiskejDelku gives for that type.
                byte datatype = utils.ZiskejDatovyTyp(deska.Data.ToArray());
                object hodnota = utils.PrevedData(deska.Data.ToArray(), utils.ZiskejDelku(datatype), datatype, true);
                if (hodnota == null)
                {
                    OPVycetPauza = false;
                    return;
                }

                // For type 0x44, reply bytes 3 to 6 are joined as two-digit hex, e.g. 0x3F, 0x80,
                // 0x00, 0x00 give "3F800000", which is then passed to ConvertHexToSingle.
                if (datatype == 0x44)
                {
                    string hex = "";
                    hex += deska.Data.ToArray()[3].ToString("X").Length == 1 ? '0' + deska.Data.ToArray()[3].ToString("X") : deska.Data.ToArray()[3].ToString("X");
                    hex += deska.Data.ToArray()[4].ToString("X").Length == 1 ? '0' + deska.Data.ToArray()[4].ToString("X") : deska.Data.ToArray()[4].ToString("X");
                    hex += deska.Data.ToArray()[5].ToString("X").Length == 1 ? '0' + deska.Data.ToArray()[5].ToString("X") : deska.Data.ToArray()[5].ToString("X");
                    hex += deska.Data.ToArray()[6].ToString("X").Length == 1 ? '0' + deska.Data.ToArray()[6].ToString("X") : deska.Data.ToArray()[6].ToString("X");
                    hodnota = utils.ConvertHexToSingle(hex);
                }

                // For type 0x48, a text form containing "E" makes the data decode again with
                // length 8 and the last argument set to false.
                if (hodnota.ToString().Contains("E") && datatype == 0x48)
                {
                    hodnota = utils.PrevedData(deska.Data.ToArray(), 8, 0x48, false);
                }

                // The decoded value must be a boxed bool for this cast.
                value = (bool)hodnota;
            }

            if (!value)
            {
                // set to "true"
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0xFF }, false, 50);
                while (!deska.DataPripravena)
                    await Task.Delay(1);

                if (deska.DataChyba)
                {
                    OPVycetPauza = false;
                    MessageBox.Show(deska.ChybaMsg, (bCZ ? "Chyba" : "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Update the panel only after the write has been confirmed without error.
                OPBoolNaTecku("True", null, "Sequencer Mode");
            }
            else
            {
                // set to "false"
                deska.PosliDataAZpracujOdpoved(new byte[] { 0x42, registr_high, registr_low, 0x00 }, false, 50);
                while (!deska.DataPripravena)
                    await Task.Delay(1);

                if (deska.DataChyba)
                {
                    OPVycetPauza = false;
                    MessageBox.Show(deska.ChybaMsg, (bCZ ? "Chyba" : "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                OPBoolNaTecku("False", null, "Sequencer Mode");
            }

            OPVycetPauza = false;
        }

        /// <summary>
        /// Selecting the first log tab requires a board. Without one the selection is cancelled and
        /// a warning is shown.
        /// </summary>
        private void tabControlLog_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 0)
            {
                if (deska == null)
                {
                    e.Cancel = true;
                    MessageBox.Show((bCZ ? "Není připojená deska." : "The board is not connected."), (bCZ ? "Upozornění" : "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // BeginInvoke runs the load after the Selecting event returns. bLogNacten limits
                // NactiLog to the first successful visit.
                this.tabControlLog.BeginInvoke((MethodInvoker)delegate
                {
                    if (!this.bLogNacten)
                    {
                        this.NactiLog();

                        this.bLogNacten = true;
                    }
                });
            }
        }

        /// <summary>
        /// Puts a shortcut text into a tooltip. If the text has a '(', the part from '(' up to but
        /// not including ')' is replaced. For example, "Edit (F2)" with "F3" gives startIndex 5 and
        /// count 8-5=3, so "(F2" is removed and "(F3" inserted, giving "Edit (F3)". Otherwise "
        /// (F3)" is appended. Repeated calls therefore replace the shortcut instead of adding more,
        /// provided the ')' comes after the '('.
        /// </summary>
        private string TextSKeybindem(string txt, String keybind)
        {
            if (txt.Contains("("))
            {
                int startIndex = txt.IndexOf('(');
                int endIndex = txt.IndexOf(')') - txt.IndexOf('(');
                txt = txt.Remove(startIndex, endIndex).Insert(startIndex, '(' + keybind);
            }
            else
            {

                txt = txt + " (" + keybind + ")";
            }

            return txt;
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds every shortcut tooltip from the current settings. Where an action has two edit
        /// shortcuts, both are shown separated by ", ".
        /// </summary>
        private void DoplneniKeybinduDoTooltipu()
        {
            this.toolStripButton1.ToolTipText = TextSKeybindem(this.toolStripButton1.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava1").GetHumanReadable() + ", " + this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava2").GetHumanReadable());
            this.toolStripButton2.ToolTipText = TextSKeybindem(this.toolStripButton2.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaObnoveniHodnot").GetHumanReadable());
            this.toolStripButton3.ToolTipText = TextSKeybindem(this.toolStripButton3.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaObnoveniRadku").GetHumanReadable());
            this.toolStripButtonRegistersEditRowPreview.ToolTipText = TextSKeybindem(this.toolStripButtonRegistersEditRowPreview.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava1").GetHumanReadable() + ", " + this.nastaveni.Get<ZkratkaConfig>("regKlavesovaZkratkaUprava2").GetHumanReadable());
            this.toolStripButtonEdit.ToolTipText = TextSKeybindem(this.toolStripButtonEdit.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaUprava1").GetHumanReadable() + ", " + this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaUprava2").GetHumanReadable());
            this.toolStripButtonVlozitRadekPod.ToolTipText = TextSKeybindem(this.toolStripButtonVlozitRadekPod.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVlozitPod").GetHumanReadable());
            this.toolStripButtonVymazat.ToolTipText = TextSKeybindem(this.toolStripButtonVymazat.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVymazat").GetHumanReadable());
            this.toolStripButtonVymazatPod.ToolTipText = TextSKeybindem(this.toolStripButtonVymazatPod.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVymazatPod").GetHumanReadable());
            this.toolStripButtonKonec.ToolTipText = TextSKeybindem(this.toolStripButtonKonec.ToolTipText, this.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVlozitEOC").GetHumanReadable());
        }

        /// <summary>
        /// Ctrl+S and Ctrl+O run the export or import button of the selected main tab (indexes 2, 3
        /// and 4); other tabs do nothing. The key is always passed on to the base method afterwards
        /// as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                switch (this.tabControlHlavni.SelectedIndex)
                {
                    case 2:
                        if (this.tabControlRegisters.SelectedIndex == 0)
                            this.toolStripButtonExportRegisters.PerformClick();
                        else
                            this.toolStripButtonExportRegistersPreview.PerformClick();
                        break;
                    case 3:
                        this.buttonExportSoubor.PerformClick();
                        break;
                    case 4:
                        // Log export only works on the first log sub-tab, while import below only
                        // works on the second, preview sub-tab.
                        if (this.tabControlLog.SelectedIndex == 0)
                            this.toolStripButtonLogExport.PerformClick();
                        break;
                }
            }

            if (keyData == (Keys.Control | Keys.O))
            {
                switch (this.tabControlHlavni.SelectedIndex)
                {
                    case 2:
                        if (this.tabControlRegisters.SelectedIndex == 0)
                            this.toolStripButtonImportRegisters.PerformClick();
                        else
                            this.toolStripButtonImportRegistersPreview.PerformClick();
                        break;
                    case 3:
                        this.buttonImportSoubor.PerformClick();
                        break;
                    case 4:
                        if (this.tabControlLog.SelectedIndex == 1)
                            this.toolStripButtonLogPreviewImport.PerformClick();
                        break;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the components container when called with disposing set, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
