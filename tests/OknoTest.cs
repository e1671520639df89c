using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    /// <summary>
    /// Základ testů hlavního okna: otevře Form1 tak, jak jej spouští program, zavírá MessageBoxy
    /// (jejich texty ukládá do zpravy) a obsluhuje dialogy, které program otevře.
    /// </summary>
    public abstract class OknoTest : IDisposable
    {
        // Texty zavřených MessageBoxů ve tvaru "titulek|zpráva"
        protected readonly List<string> zpravy = new List<string>();
        // Co udělat s jiným dialogem, který program otevře (UpravaRegistru ...)
        protected Action<Form> priDialogu;
        // MessageBox s Ano/Ne se potvrdí, jinak se jen zavře
        protected bool odpovedAno;
        protected Form1 form;
        private System.Windows.Forms.Timer hlidac;
        private readonly HashSet<Form> obslouzene = new HashSet<Form>();

        public virtual void Dispose()
        {
            hlidac?.Dispose();
            if (form != null && Pole<object>("deska") != null)
            {
                // Jako uživatel: přepnutím na Úvod se zastaví vyčítání ovládacího panelu, pak odpojit
                Prvek<TabControl>("tabControlHlavni").SelectedIndex = 0;
                Cekej(() => !Pole<bool>("OPVycitaHodnoty"));
                Prvek<Button>("buttonDeskaOdpojit").PerformClick();
            }
            form?.Close();
            form?.Dispose();
        }

        protected void Otevri(string soubor = null, bool kontrolaAktualizaci = false)
        {
            Config.Default["progKontrolaAktualizaci"] = kontrolaAktualizaci;
            Config.Default["jazyk"] = true;
            Config.Default["progPrepnutiPo"] = 0;
            Config.Default["posledni_port"] = "";
            Config.Default["komZapisDoAuditu"] = false;
            Config.Default.Save();
            // Časovač patří vláknu, které jej spustí, proto vzniká až tady na vlákně testu.
            hlidac = new System.Windows.Forms.Timer { Interval = 50 };
            hlidac.Tick += (s, e) =>
            {
                // Souborové dialogy se otevírají znovu týmž oknem
                obslouzene.RemoveWhere(f => !f.Visible);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        zpravy.Add(f.Text + "|" + (text == null ? "" : (string)text.GetValue(f)));
                        // Mono nastaví výsledek až kliknutím, tlačítko Ano pozná jen podle textu
                        Button ano = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                        if (odpovedAno && ano != null)
                            ano.PerformClick();
                        else
                            f.Close();
                    }
                    else if (priDialogu != null && obslouzene.Add(f))
                        priDialogu(f);
                }
            };
            hlidac.Start();
            // Form1_Load přidává "je" do statického slovníku, který předchozí okno už naplnilo
            g_Pohon.Pohon.Clear();
            form = new Form1(soubor);
            form.Show();
            Application.DoEvents();
        }

        protected T Prvek<T>(string jmeno) where T : Control
        {
            return (T)form.Controls.Find(jmeno, true).Single();
        }

        protected ToolStripItem Polozka(string lista, string jmeno)
        {
            return Prvek<ToolStrip>(lista).Items[jmeno];
        }

        // Soukromé pole okna, které není ovládacím prvkem
        protected T Pole<T>(string jmeno)
        {
            return (T)typeof(Form1).GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // Do souborového dialogu napíše cestu a potvrdí jej, jako uživatel
        internal static void VyplnSoubor(Form dialog, string cesta)
        {
            Func<Control, IEnumerable<Control>> prvky = null;
            prvky = rodic => rodic.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(prvky(c)));
            prvky(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = cesta;
            // Dialog Mona se otevře v poslední složce, a když už není, na Ploše; jméno potvrdí jen tehdy,
            // když jeho složka existuje (na Windows Plocha vždy je), jinak ukáže chybu a test by stál
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            ((Button)dialog.AcceptButton).PerformClick();
        }

        // Nechá běžet smyčku zpráv, dokud podmínka neplatí, nejdéle dvacet sekund
        protected void Cekej(Func<bool> podminka)
        {
            DateTime konec = DateTime.Now.AddSeconds(20);
            while (!podminka() && DateTime.Now < konec)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(podminka());
        }
    }
}
