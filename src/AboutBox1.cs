using System.Windows.Forms;

namespace ElektrickePohony
{
    // SKELETON - to be replaced (issue 5)
    partial class AboutBox1 : Form
    {
    }
}
