// Stand-in for the actuator's control board, for the tests and for trying the program here: a simple
// time-based simulation of the motor and of the sequencer running its program, so that what the control
// panel reads changes. The board's time is brought up to now before each frame is answered.
using System;
using System.Diagnostics;
using System.Linq;

namespace DeskaStandIn
{
    partial class Deska
    {
        // Run State: 0 FAULT, 1 INIT, 2 STOP, 3 RUN, 4 WAIT, 5 SLEEP; the stand-in uses STOP, RUN and WAIT.
        const byte StavStop = 2, StavRun = 3, StavWait = 4;
        // Working Time at power-on: 1 day 1:01:01 in ms.
        const uint ZacatekWorkingTime = 90061000;
        const int KrokMs = 10;

        readonly Stopwatch hodiny = new Stopwatch();
        long simulovanoMs;

        enum Pohyb { Stoji, Neomezene, NaPozici, DoVstupu }
        Pohyb pohyb = Pohyb.Stoji;
        double poloha;              // pulses; positive speed (left, counterclockwise) makes it grow
        double rychlost;            // rpm
        double rychlostNeomezena;   // rpm for RUN_UNLIMITED and the manual inputs
        double cil;                 // target position of a RUN_TO_* / STOP_AT_* step
        int vstupCil;               // input awaited by RUN_TO_INPUT, negative = until it opens

        bool sekvencerBezi;
        int krok;                   // slot being executed (Step Counter)
        bool krokZacal;
        int dalsiKrok;
        double casKroku;            // ms spent in the current step (Step Timer)
        double casovac = -1;        // Wait Timer (SET_TIMER), -1 = stopped
        double prepnoutVystupZa = -1;
        int citac;                  // Cycle Counter
        int pamet;                  // Memory Cell

        void SpustHodiny()
        {
            hodiny.Start();
        }

        void Simuluj()
        {
            long ted = hodiny.ElapsedMilliseconds;
            if (ted - simulovanoMs > 60000)
                simulovanoMs = ted - 60000;
            while (simulovanoMs + KrokMs <= ted)
            {
                KrokSekvenceru(KrokMs);
                KrokMotoru(KrokMs / 1000.0);
                simulovanoMs += KrokMs;
            }

            bool ceka = sekvencerBezi && krokZacal && (KodKroku() == 13 || KodKroku() == 14);
            Nastav("Working Time", ZacatekWorkingTime + ted);
            Nastav("Position", Math.Round(poloha));
            Nastav("Actual Speed", rychlost);
            Nastav("Step Counter", krok);
            Nastav("Step Timer", sekvencerBezi ? casKroku : 0);
            Nastav("Wait Timer", Math.Max(casovac, 0));
            Nastav("Cycle Counter", citac);
            Nastav("Memory Cell", pamet);
            Nastav("Run State", ceka ? StavWait : (sekvencerBezi || rychlost != 0 || pohyb != Pohyb.Stoji) ? StavRun : StavStop);
        }

        void KrokMotoru(double dt)
        {
            double cilova = 0;
            switch (pohyb)
            {
                case Pohyb.Neomezene:
                    cilova = rychlostNeomezena;
                    break;
                case Pohyb.NaPozici:
                    cilova = Math.Sign(cil - poloha) * Math.Max(Math.Abs(Cti<double>("Required Speed")), 1);
                    break;
                case Pohyb.DoVstupu:
                    cilova = Cti<double>("Required Speed");
                    break;
            }
            double rampa = Math.Abs(cilova) > Math.Abs(rychlost) ? Cti<double>("Speed Ramp Up") : Cti<double>("Speed Ramp Down");
            double zmena = Math.Max(rampa, 1) * dt;
            rychlost = Math.Abs(cilova - rychlost) <= zmena ? cilova : rychlost + Math.Sign(cilova - rychlost) * zmena;

            double predtim = poloha;
            poloha += rychlost * Cti<double>("Pulses Per Rev") / 60 * dt;
            if (pohyb == Pohyb.NaPozici && (cil - predtim) * (cil - poloha) <= 0)
            {
                poloha = cil;
                rychlost = 0;
                pohyb = Pohyb.Stoji;
            }
            if (pohyb == Pohyb.DoVstupu && VstupSplnen(vstupCil))
            {
                rychlost = 0;
                pohyb = Pohyb.Stoji;
            }

            if (casovac >= 0)
                casovac += dt * 1000;
            if (prepnoutVystupZa >= 0)
            {
                prepnoutVystupZa -= dt * 1000;
                if (prepnoutVystupZa < 0)
                    Nastav("OUTPUT 1", !Cti<bool>("OUTPUT 1"));
            }
        }

        byte KodKroku()
        {
            return sloty[krok][0];
        }

        float HodnotaKroku()
        {
            return BitConverter.ToSingle(sloty[krok].Skip(1).Reverse().ToArray(), 0);
        }

        /// <summary>
        /// One instruction starts per tick; a moving or waiting one holds the sequencer until it is
        /// done. Codes as in the program's g_Prikazy.
        /// </summary>
        void KrokSekvenceru(double ms)
        {
            if (!sekvencerBezi)
                return;
            if (krok < 0 || krok >= PocetSlotu)
            {
                // A jump out of the program ends it.
                krok = 0;
                ZastavSekvencer();
                return;
            }
            byte kod = KodKroku();
            float v = HodnotaKroku();
            if (!krokZacal)
            {
                krokZacal = true;
                casKroku = 0;
                ZacniKrok(kod, v);
                if (!sekvencerBezi)
                    return;
            }
            else
                casKroku += ms;

            bool hotovo;
            switch (kod)
            {
                case 6: case 7: case 8: case 10: case 11: case 12:
                    hotovo = pohyb == Pohyb.Stoji;
                    break;
                case 13:
                    hotovo = casKroku >= v;
                    break;
                case 14:
                    hotovo = VstupSplnen((int)v);
                    break;
                default:
                    hotovo = true;
                    break;
            }
            if (hotovo)
            {
                krok = dalsiKrok;
                krokZacal = false;
            }
        }

        void ZacniKrok(byte kod, float v)
        {
            dalsiKrok = krok + 1;
            switch (kod)
            {
                case 1: Nastav("Program ID", v); break;
                case 2: Nastav("Origin Shift", v == 1 ? Math.Round(poloha) : v); break;
                case 3: Nastav("Required Speed", v); break;
                case 4: Nastav("Speed Ramp Up", v); break;
                case 5: Nastav("Speed Ramp Down", v); break;
                case 6: case 10: JedNa(poloha + v); break;
                case 7: case 11: JedNa(Cti<int>("Origin Shift") + v); break;
                case 8: pohyb = Pohyb.DoVstupu; vstupCil = (int)v; break;
                case 9: pohyb = Pohyb.Neomezene; rychlostNeomezena = v; break;
                case 12: JedNa(pamet); break;
                case 13: Nastav("Preset StepTimer", v); break;
                case 15: citac = (int)v; break;
                case 16: citac += (int)v; break;
                case 17: prepnoutVystupZa = v; break;
                case 18: pohyb = Pohyb.Stoji; break;
                case 19: Nastav("OUTPUT 1", v != 0); break;
                case 20: pohyb = Pohyb.Stoji; rychlost = 0; poloha = 0; break;
                case 21: pamet = (int)v; break;
                case 22: pamet += (int)v; break;
                case 23: if (pamet > v) dalsiKrok++; break;
                case 24: if (citac > v) dalsiKrok++; break;
                case 25: if (poloha > v) dalsiKrok++; break;
                case 26: if (Cti<bool>("OUTPUT 1") == (v != 0)) dalsiKrok++; break;
                case 27: if (VstupSplnen((int)v)) dalsiKrok++; break;
                case 28: if (casovac > v) dalsiKrok++; break;
                case 29: dalsiKrok = (int)v; break;
                case 30: casovac = v == 0 ? -1 : v; break;
                case 31: pamet = (int)Math.Round(poloha); break;
                case 255: ZastavSekvencer(); break;
            }
        }

        void JedNa(double pozice)
        {
            cil = pozice;
            pohyb = Pohyb.NaPozici;
        }

        /// <summary>Input n closed (n 1..5), or open for -n; any other number counts as met.</summary>
        bool VstupSplnen(int n)
        {
            if (n == 0 || Math.Abs(n) > 5)
                return true;
            return Cti<bool>("Input " + Math.Abs(n)) == n > 0;
        }

        void SpustSekvencer()
        {
            sekvencerBezi = true;
            krok = 0;
            krokZacal = false;
            citac = 0;
            pohyb = Pohyb.Stoji;
            Nastav("Sequencer Mode", true);
        }

        void ZastavSekvencer()
        {
            sekvencerBezi = false;
            krokZacal = false;
            pohyb = Pohyb.Stoji;
            Nastav("Sequencer Mode", false);
        }

        /// <summary>
        /// The control panel's motor buttons: Input 3 turns left, Input 1 right, Input 2 stops. While
        /// the sequencer runs the inputs only keep their value (its WAIT_FOR_INPUT etc. read them).
        /// </summary>
        void Vstup(string jmeno, bool zapnuto)
        {
            if (sekvencerBezi)
                return;
            double rucne = Cti<double>("Manual Speed 1 %") * Cti<double>("Speed Limit");
            switch (jmeno)
            {
                case "Input 2":
                    if (zapnuto)
                    {
                        pohyb = Pohyb.Stoji;
                        Nastav("Input 1", false);
                        Nastav("Input 3", false);
                    }
                    break;
                case "Input 3":
                case "Input 1":
                    double smer = jmeno == "Input 3" ? 1 : -1;
                    if (zapnuto)
                    {
                        Nastav(jmeno == "Input 3" ? "Input 1" : "Input 3", false);
                        Nastav("Input 2", false);
                        pohyb = Pohyb.Neomezene;
                        rychlostNeomezena = smer * rucne;
                    }
                    else if (pohyb == Pohyb.Neomezene && Math.Sign(rychlostNeomezena) == smer)
                        pohyb = Pohyb.Stoji;
                    break;
            }
        }
    }
}
