using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ElektrickePohony
{
    /// <summary>
    /// Merge of an imported register file into the board. Lists the imported registers that the
    /// board has (same index) with both values; the user picks which to write and which to store
    /// in EEPROM. After OK the choices are in RegistersOverwrite.
    /// </summary>
    public partial class RegistryMerge : Form
    {
        /// <summary>
        /// Only registers with at least one choice ticked; stays empty after Cancel.
        /// </summary>
        public List<RegistrOverwrite> RegistersOverwrite { get; private set; } = new List<RegistrOverwrite>();

        private Dictionary<int, Registr> importovane;
        private Dictionary<int, Registr> registry;
        private bool bCZ = true;

        public RegistryMerge(Dictionary<int, Registr> importovane, Dictionary<int, Registr> registry, Color barva)
        {
            InitializeComponent();
            this.importovane = importovane;
            this.registry = registry;
            // Any UI language other than English gets Czech texts.
            bCZ = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "en";

            Text = bCZ ? "Sloučení registrů" : "Merge registers";
            labelPopis.Text = bCZ ? "Vyberte registry ze souboru, které se zapíší do desky, případně uloží do EEPROM." : "Choose the registers from the file to write to the board and, if wanted, store in EEPROM.";
            ColumnJmeno.HeaderText = bCZ ? "Název" : "Name";
            ColumnDeska.HeaderText = bCZ ? "Hodnota v desce" : "Board value";
            ColumnSoubor.HeaderText = bCZ ? "Hodnota v souboru" : "File value";
            ColumnZapsat.HeaderText = bCZ ? "Zapsat" : "Write";
            buttonZrusit.Text = bCZ ? "Zrušit" : "Cancel";

            foreach (Registr soubor in importovane.Values.OrderBy(r => r.Index))
            {
                if (!registry.ContainsKey(soubor.Index))
                    continue;
                Registr deska = registry[soubor.Index];
                // Same rules as UpravaRegistru: flag 0 or 1 = read only, flag 2 = may go to EEPROM.
                bool zapisovatelny = deska.Atributy[0] != 1 && deska.Atributy[1] != 1;
                bool eeprom = deska.Atributy[2] == 1;
                bool rozdil = deska.Hodnota != soubor.Hodnota;
                // Flag 3 = a write starts an action (Save Data, Sequencer Mode, inputs ...).
                bool akce = deska.Atributy[3] == 1;
                // A differing value of a writable register is ticked for writing in advance, unless
                // writing it starts an action.
                int i = dataGridViewRegistry.Rows.Add(soubor.Index, deska.Jmeno, deska.Hodnota, soubor.Hodnota, zapisovatelny && rozdil && !akce, false);
                DataGridViewRow radek = dataGridViewRegistry.Rows[i];
                radek.Tag = soubor.Index;
                if (rozdil)
                {
                    radek.Cells[ColumnDeska.Index].Style.BackColor = barva;
                    radek.Cells[ColumnSoubor.Index].Style.BackColor = barva;
                }
                if (!zapisovatelny)
                {
                    radek.Cells[ColumnZapsat.Index].ReadOnly = true;
                    radek.Cells[ColumnZapsat.Index].Style.BackColor = SystemColors.Control;
                }
                if (!eeprom)
                {
                    radek.Cells[ColumnEEPROM.Index].ReadOnly = true;
                    radek.Cells[ColumnEEPROM.Index].Style.BackColor = SystemColors.Control;
                }
            }
        }

        private void RegistryMerge_Load(object sender, EventArgs e)
        {
            // Nothing to merge: the file holds no register the board has. Form1 reports it.
            if (dataGridViewRegistry.Rows.Count == 0)
                DialogResult = DialogResult.Abort;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A ticked box is only committed to the cell once its edit ends.
            dataGridViewRegistry.EndEdit();
            RegistersOverwrite.Clear();
            foreach (DataGridViewRow radek in dataGridViewRegistry.Rows)
            {
                bool zapsat = (bool)radek.Cells[ColumnZapsat.Index].Value;
                bool eeprom = (bool)radek.Cells[ColumnEEPROM.Index].Value;
                if (zapsat || eeprom)
                    RegistersOverwrite.Add(new RegistrOverwrite(registry[(int)radek.Tag], importovane[(int)radek.Tag], zapsat, eeprom));
            }
            DialogResult = DialogResult.OK;
        }
    }
}
