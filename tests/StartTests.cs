/*
 * Tests start-up of the main window through OknoTest: tab count, settings, shortcut tooltips, the
 * version label, the About dialog and the language switch. The update tests start a local python3
 * HTTP server over a folder and point aktualizaceAdresa at it before Otevri opens the window with
 * update checking on. Each of them restores the update settings and kills the server in finally,
 * so a failed assert does not leave the server running or the settings pointing at it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    /// <summary>
    /// Start programu a kontrola aktualizací proti náhradnímu serveru ze stubs/update.
    /// </summary>
    public class StartTests : OknoTest
    {

        [Fact]
        public void ProgramSeSpustiSeSestiZalozkamiANastavenim()
        {
            Otevri();

            Assert.Equal(6, Prvek<TabControl>("tabControlHlavni").TabPages.Count);
            Assert.NotNull(form.nastaveni);
            // Zkratky z nastavení se doplní do popisků tlačítek sekvenceru
            string zkratka = form.nastaveni.Get<ZkratkaConfig>("sekKlavesovaZkratkaVlozitPod").GetHumanReadable();
            Assert.Contains("(" + zkratka + ")", Polozka("toolStripSekvencer", "toolStripButtonVlozitRadekPod").ToolTipText);
            Assert.Equal("Verze: 1.4.0.0", Polozka("statusStripInfo", "toolStripStatusLabelVerze").Text);
            // Otevri's timer records every message box, so an empty list means start-up showed
            // none.
            Assert.Empty(zpravy);
        }

        [Fact]
        public void OProgramuUkazeVerziZeSestavy()
        {
            Otevri();
            string verze = null;
            // The OknoTest timer calls this once for each visible window that is not a message
            // box; it reads the version label and closes the About dialog.
            priDialogu = d =>
            {
                verze = d.Controls.Find("labelVersion", true).Single().Text;
                d.Close();
            };
            Prvek<Button>("button1").PerformClick();

            Assert.Equal("Verze 1.4.0.0", verze);
        }

        [Fact]
        public void ZmenaJazykaSeBezRestartuVrati()
        {
            // Restart by ukončil testovací proces, proto se dotaz odmítne
            Otevri();
            // Checking the radio button raises the restart question. odpovedAno is false, so the
            // timer only closes the box, which declines the restart. The asserts then check that
            // both the radio button and Config.jazyk, which Otevri set to true, stay on Czech.
            Prvek<RadioButton>("radioButtonJazykAnglicky").Checked = true;

            Assert.StartsWith("Info|Změna jazyku vyžaduje restart programu.", zpravy.Single());
            Assert.True(Prvek<RadioButton>("radioButtonJazykCesky").Checked);
            Assert.True(Config.Default.jazyk);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void KontrolaAktualizaceOhlasiJenNovejsiVerzi(bool novejsi)
        {
            // Novější verzi nabízí složka stubs/update, stejnou verzi dočasná složka
            string slozka = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/update"));
            // The same-version case serves a temporary verze.txt holding the assembly's own
            // product version, so no newer version is on offer.
            if (!novejsi)
                slozka = SlozkaSVerzi(FileVersionInfo.GetVersionInfo(typeof(Form1).Assembly.Location).ProductVersion);

            Process server = SpustServer(slozka);
            try
            {
                Config.Default["progUpozorneniAktualizace"] = false;
                Otevri(null, true);
                // The update status label must be available only when the server offers a newer
                // version.
                Assert.Equal(novejsi, Pole<ToolStripStatusLabel>("toolStripStatusLabelAktualizace").Available);
            }
            finally
            {
                ZastavServer(server);
            }
        }

        [Theory]
        [InlineData(false, "Chyba|Nepodařilo se stáhnou novou verzi.")]
        [InlineData(true, "Chyba|Nepodařilo se spustit instalátor nové verze:")]
        public void NepovedenaAktualizaceOknoZnovuPovoli(bool sInstalatorem, string zprava)
        {
            // Bez instalátoru selže stažení; s ním se instalátor stáhne (složka Temp musí
            // existovat), ale Mono jej spustit neumí
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp"));
            Process server = SpustServer(sInstalatorem ? Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/update")) : SlozkaSVerzi("9.9.9.9"));
            try
            {
                Config.Default["progUpozorneniAktualizace"] = true;
                // The timer clicks Yes on the update question, so the update actually starts.
                odpovedAno = true;
                Otevri(null, true);
                // Cekej pumps messages for up to 20 seconds until the expected error is collected.
                // The asserts then require the window to be enabled again and that error to be the
                // last message.
                Cekej(() => zpravy.Any(z => z.StartsWith(zprava)));
                Assert.True(form.Enabled);
                Assert.StartsWith(zprava, zpravy.Last());
            }
            finally
            {
                ZastavServer(server);
            }
        }

        // Dočasná složka serveru, která nabízí jen verze.txt
        private static string SlozkaSVerzi(string verze)
        {
            // The GUID gives a new folder on every call, so parallel or repeated runs do not share
            // a verze.txt.
            string slozka = Path.Combine(Path.GetTempPath(), "ep_aktualizace_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(slozka);
            File.WriteAllText(Path.Combine(slozka, "verze.txt"), verze);
            return slozka;
        }

        // Náhradní server aktualizací nad složkou; nastavení na něj ukazuje
        private Process SpustServer(string slozka)
        {
            // Port 0 lets the system pick a free port. The listener is stopped so that python3 can
            // bind the same port.
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            int port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();

            Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + slozka + "\"") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Polls up to 100 times at 50 ms intervals, about 5 seconds, until the server accepts
            // a connection. If it never does, the method still returns.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(50); }
            }
            // The address is not saved here; the Config.Default.Save call in Otevri writes it
            // before the window reads its settings.
            Config.Default["aktualizaceAdresa"] = "http://127.0.0.1:" + port + "/";
            return server;
        }

        private void ZastavServer(Process server)
        {
            // Restores the update defaults and saves them before killing the server, so later
            // tests start from saved defaults.
            Config.Default["progUpozorneniAktualizace"] = true;
            Config.Default["aktualizaceAdresa"] = "https://update.example/objekty/el/";
            Config.Default.Save();
            server.Kill();
        }
    }
}
