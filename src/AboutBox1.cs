using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ElektrickePohony
{
    /// <summary>
    /// About box. Product name, version, copyright and description come from the assembly's
    /// attributes, which the project file sets.
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // Any UI language other than English gets Czech texts.
            bool bCZ = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "en";
            Assembly sestava = Assembly.GetExecutingAssembly();
            string produkt = sestava.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Text = (bCZ ? "O programu " : "About ") + produkt;
            labelProductName.Text = produkt;
            labelVersion.Text = (bCZ ? "Verze " : "Version ") + sestava.GetName().Version;
            labelCopyright.Text = sestava.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            textBoxDescription.Text = sestava.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
