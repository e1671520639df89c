using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElektrickePohony
{
    // SKELETON - to be replaced (issue 5)
    public partial class RegistryMerge : Form
    {
        public List<RegistrOverwrite> RegistersOverwrite { get; private set; } = new List<RegistrOverwrite>();

        public RegistryMerge(Dictionary<int, Registr> importovane, Dictionary<int, Registr> registry, Color barva)
        {
        }
    }
}
