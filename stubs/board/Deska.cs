// Stand-in for the actuator's control board, for the tests and for trying the program here: the board's
// state (registers, EEPROM copy, sequencer slots, log) and its answers to each command.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeskaStandIn
{
    partial class Deska
    {
        readonly byte adresa;

        // Registers stand in groups at 0 and 100; the indices between them answer "no register".
        readonly SortedDictionary<int, Registr> registry = new SortedDictionary<int, Registr>();
        readonly Dictionary<string, Registr> podleJmena = new Dictionary<string, Registr>();

        // What "Save Data" stored, by register index.
        readonly Dictionary<int, object> eeprom = new Dictionary<int, object>();

        public const int PocetSlotu = 200;
        // A slot: command code and its value, a float as 4 big-endian bytes, as the program sends it.
        readonly byte[][] sloty = new byte[PocetSlotu][];
        readonly byte[][] slotyEEPROM = new byte[PocetSlotu][];

        const int PocetZaznamuLogu = 99;
        readonly List<byte[]> log = new List<byte[]>();

        public Deska(byte adresa)
        {
            this.adresa = adresa;

            Pridej(0, "Register Count", Registr.UShort, Registr.C, 0);
            Pridej(1, "Device Name", Registr.Text, Registr.E, "STAND-IN");
            Pridej(2, "HW Version", Registr.Text, Registr.C, "1.2");
            Pridej(3, "SW Version", Registr.Text, Registr.C, "2.05");
            Pridej(4, "Serial Number", Registr.UInt, Registr.C, 240117);
            Pridej(5, "Board Address", Registr.Byte, Registr.C, adresa);
            Pridej(6, "Working Time", Registr.UInt, Registr.R, ZacatekWorkingTime);
            Pridej(7, "Motor Poles", Registr.Byte, Registr.E, 8);
            Pridej(8, "Pulses Per Rev", Registr.UShort, Registr.E, 100);
            Pridej(9, "Speed Limit", Registr.UShort, Registr.E, 4000);
            Pridej(10, "Max Current A", Registr.Float, Registr.E, 2.5);
            Pridej(11, "Speed Trim", Registr.Short, Registr.E, -15);
            Pridej(12, "Temp Offset", Registr.SByte, Registr.E, -3);
            Pridej(13, "Gear Ratio", Registr.Double, Registr.E, 11.0 / 3.0);
            Pridej(14, "Calib Offset", Registr.Long, Registr.E, -123456789012L);
            Pridej(15, "Total Distance", Registr.ULong, Registr.R, 12345678901234UL);
            Pridej(16, "Save Data", Registr.UShort, Registr.S, 0);

            Pridej(100, "Program ID", Registr.Float, Registr.R, 0);
            Pridej(101, "Save Sequencer", Registr.UShort, Registr.S, 0);
            Pridej(102, "Load Sequencer", Registr.UShort, Registr.S, 0);
            Pridej(103, "Sequencer Mode", Registr.Bool, Registr.S, false);
            Pridej(104, "Step Counter", Registr.UShort, Registr.R, 0);
            Pridej(105, "Memory Cell", Registr.Int, Registr.R, 0);
            Pridej(106, "Cycle Counter", Registr.Int, Registr.R, 0);
            Pridej(107, "Wait Timer", Registr.UInt, Registr.R, 0);
            Pridej(108, "Step Timer", Registr.UInt, Registr.R, 0);
            Pridej(109, "Preset StepTimer", Registr.UInt, Registr.R, 0);
            Pridej(110, "Run State", Registr.Byte, Registr.R, StavStop);
            Pridej(111, "State Switch", Registr.Bool, Registr.R, true);
            Pridej(112, "Actual Speed", Registr.Float, Registr.R, 0);
            Pridej(113, "Required Speed", Registr.Float, Registr.E, 1500);
            Pridej(114, "Speed Ramp Up", Registr.Float, Registr.E, 5000);
            Pridej(115, "Speed Ramp Down", Registr.Float, Registr.E, 5000);
            Pridej(116, "Origin Shift", Registr.Int, Registr.E, 0);
            Pridej(117, "Position", Registr.Int, Registr.R, 0);
            Pridej(118, "Input 1", Registr.Bool, Registr.S, false);
            Pridej(119, "Input 2", Registr.Bool, Registr.S, false);
            Pridej(120, "Input 3", Registr.Bool, Registr.S, false);
            Pridej(121, "Input 4", Registr.Bool, Registr.R, false);
            Pridej(122, "Input 5", Registr.Bool, Registr.R, true);
            Pridej(123, "OUTPUT 1", Registr.Bool, 0, false);
            Pridej(124, "Driver Default", Registr.Bool, Registr.E, true);
            Pridej(125, "Power Voltage", Registr.Float, Registr.R, 24.1);
            Pridej(126, "Temperature °C", Registr.Float, Registr.R, 31.5);
            Pridej(127, "Manual Speed 1 %", Registr.Float, Registr.R, 0.25);
            Pridej(128, "Manual Speed 2 %", Registr.Float, Registr.R, 0.5);

            // Register 0 holds how many registers there are.
            podleJmena["Register Count"].Hodnota = (ushort)registry.Count;

            foreach (Registr r in registry.Values.Where(r => (r.Atributy & Registr.E) != 0))
                eeprom[r.Index] = r.Hodnota;

            // The program in EEPROM, also loaded at power-on: moves out and back twice, then ends.
            for (int i = 0; i < PocetSlotu; i++)
                slotyEEPROM[i] = Slot(0, 0);
            string[] program = {
                "1 12", "3 1500", "4 5000", "5 5000", "7 4000", "13 500", "7 0", "13 500",
                "16 1", "24 1", "29 4", "255 0" };
            for (int i = 0; i < program.Length; i++)
            {
                string[] casti = program[i].Split(' ');
                slotyEEPROM[i] = Slot(byte.Parse(casti[0]), float.Parse(casti[1], System.Globalization.CultureInfo.InvariantCulture));
            }
            for (int i = 0; i < PocetSlotu; i++)
                sloty[i] = (byte[])slotyEEPROM[i].Clone();

            // A handful of past events, then the end mark 0xFF; the rest of the log is empty.
            log.Add(ZaznamLogu(1200, 0x01, 24, 24.1));
            log.Add(ZaznamLogu(5400, 0x03, 0, 12));
            log.Add(ZaznamLogu(17800, 0x04, 11, 4000));
            log.Add(ZaznamLogu(30000, 0x05, 116, 0));
            log.Add(ZaznamLogu(61000, 0x09, 65, 65.5));
            log.Add(ZaznamLogu(0, 0xFF, 0, 0));
            while (log.Count < PocetZaznamuLogu)
                log.Add(ZaznamLogu(0, 0x00, 0, 0));

            SpustHodiny();
        }

        void Pridej(int index, string jmeno, byte typ, byte atributy, object hodnota)
        {
            Registr r = new Registr(index, jmeno, typ, atributy, hodnota);
            registry.Add(index, r);
            podleJmena.Add(jmeno, r);
        }

        static byte[] Slot(byte kod, float hodnota)
        {
            return new byte[] { kod }.Concat(BitConverter.GetBytes(hodnota).Reverse()).ToArray();
        }

        /// <summary>
        /// Entry body: time in ms (big-endian), event code, value (Int16 little-endian, as the program
        /// reads it), parameter (double, big-endian).
        /// </summary>
        static byte[] ZaznamLogu(uint casMs, byte kod, short hodnota, double parametr)
        {
            return BitConverter.GetBytes(casMs).Reverse()
                .Concat(new byte[] { kod })
                .Concat(BitConverter.GetBytes(hodnota))
                .Concat(BitConverter.GetBytes(parametr).Reverse()).ToArray();
        }

        /// <summary>The reply to one frame with a good CRC; null when it is for another address.</summary>
        public byte[] Zpracuj(byte[] ramec)
        {
            if (ramec[0] != adresa)
                return null;
            byte prikaz = ramec[1];
            // Every command but an unknown one carries a two-byte index, slot or entry number.
            if (ramec.Length < 6)
                return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeznamyPrikaz);
            int cislo = (ramec[2] << 8) | ramec[3];
            byte[] data = ramec.Skip(4).Take(ramec.Length - 6).ToArray();

            // The board's time moves on to now before the frame is answered.
            Simuluj();
            Registr r;
            switch (prikaz)
            {
                case Protokol.CtiHodnotu:
                    if (!registry.TryGetValue(cislo, out r))
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeniRegistr);
                    return Protokol.Odpoved(adresa, new byte[] { prikaz, r.Typ }.Concat(r.HodnotaBajty()).ToArray());

                case Protokol.ZapisHodnotu:
                    return Zapis(cislo, data);

                case Protokol.CtiJmeno:
                    if (!registry.TryGetValue(cislo, out r))
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeniRegistr);
                    return Protokol.Odpoved(adresa, new byte[] { prikaz, 0x00 }.Concat(r.JmenoBajty()).ToArray());

                case Protokol.CtiAtributy:
                    if (!registry.TryGetValue(cislo, out r))
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeniRegistr);
                    return Protokol.Odpoved(adresa, prikaz, r.Typ, (byte)Registr.Delka(r.Typ), r.Atributy);

                case Protokol.CtiSlot:
                    if (cislo >= PocetSlotu)
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeniRegistr);
                    return Protokol.Odpoved(adresa, new byte[] { prikaz, 0x00 }.Concat(sloty[cislo]).ToArray());

                case Protokol.ZapisSlot:
                    if (cislo >= PocetSlotu)
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeniRegistr);
                    if (data.Length != 5)
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaDelka);
                    sloty[cislo] = data;
                    return Protokol.Odpoved(adresa, prikaz, 0x00);

                case Protokol.CtiLog:
                    if (cislo >= PocetZaznamuLogu)
                        return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeniRegistr);
                    return Protokol.Odpoved(adresa, new byte[] { prikaz, 0x00 }.Concat(log[cislo]).ToArray());

                default:
                    return Protokol.Chyba(adresa, prikaz, Protokol.ChybaNeznamyPrikaz);
            }
        }

        /// <summary>The value length of a write to the register by its type; 0 for text or no register.</summary>
        public int DelkaHodnoty(int index)
        {
            Registr r;
            if (!registry.TryGetValue(index, out r) || r.Typ == Registr.Text)
                return 0;
            return Registr.Delka(r.Typ);
        }

        byte[] Zapis(int index, byte[] data)
        {
            Registr r;
            if (!registry.TryGetValue(index, out r))
                return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, Protokol.ChybaNeniRegistr);
            if (r.JenCteni)
                return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, Protokol.ChybaJenCteni);
            object hodnota;
            byte chyba = r.Dekoduj(data, out hodnota);
            if (chyba != 0)
                return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, chyba);
            if (!VRozsahu(r.Jmeno, hodnota))
                return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, Protokol.ChybaHodnota);

            switch (r.Jmeno)
            {
                case "Save Data":
                    // The value is the index of the register whose value goes to EEPROM.
                    Registr ulozit;
                    if (!registry.TryGetValue((ushort)hodnota, out ulozit))
                        return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, Protokol.ChybaNeniRegistr);
                    if ((ulozit.Atributy & Registr.E) == 0)
                        return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, Protokol.ChybaEEPROM);
                    eeprom[ulozit.Index] = ulozit.Hodnota;
                    Console.Error.WriteLine("EEPROM: {0} = {1}", ulozit.Jmeno, ulozit.Hodnota);
                    break;
                case "Load Sequencer":
                case "Save Sequencer":
                    // Only 0xFF 0xFF starts the copy; the register reads 0 again after it.
                    if ((ushort)hodnota != 0xFFFF)
                        return Protokol.Chyba(adresa, Protokol.ZapisHodnotu, Protokol.ChybaHodnota);
                    bool nacist = r.Jmeno == "Load Sequencer";
                    for (int i = 0; i < PocetSlotu; i++)
                    {
                        if (nacist)
                            sloty[i] = (byte[])slotyEEPROM[i].Clone();
                        else
                            slotyEEPROM[i] = (byte[])sloty[i].Clone();
                    }
                    Console.Error.WriteLine(nacist ? "EEPROM: sequencer loaded" : "EEPROM: sequencer saved");
                    return Protokol.Odpoved(adresa, Protokol.ZapisHodnotu, 0x00);
                case "Sequencer Mode":
                    if ((bool)hodnota)
                        SpustSekvencer();
                    else
                        ZastavSekvencer();
                    return Protokol.Odpoved(adresa, Protokol.ZapisHodnotu, 0x00);
                case "Input 1":
                case "Input 2":
                case "Input 3":
                    r.Hodnota = hodnota;
                    Vstup(r.Jmeno, (bool)hodnota);
                    return Protokol.Odpoved(adresa, Protokol.ZapisHodnotu, 0x00);
            }
            r.Hodnota = hodnota;
            return Protokol.Odpoved(adresa, Protokol.ZapisHodnotu, 0x00);
        }

        /// <summary>
        /// The speed settings take what the sequencer's SET_SPEED, ACCELERATION and DECELERATION
        /// take: a speed up to Speed Limit either way, a ramp of 1000 to 15000.
        /// </summary>
        bool VRozsahu(string jmeno, object hodnota)
        {
            switch (jmeno)
            {
                case "Required Speed":
                    return Math.Abs(Convert.ToDouble(hodnota)) <= Cti<double>("Speed Limit");
                case "Speed Ramp Up":
                case "Speed Ramp Down":
                    double v = Convert.ToDouble(hodnota);
                    return v >= 1000 && v <= 15000;
                default:
                    return true;
            }
        }

        // Register values by name, for the simulation.
        T Cti<T>(string jmeno)
        {
            return (T)Convert.ChangeType(podleJmena[jmeno].Hodnota, typeof(T));
        }

        /// <summary>A value out of the register's range (a program step's odd float) leaves it as it was.</summary>
        void Nastav(string jmeno, object hodnota)
        {
            Registr r = podleJmena[jmeno];
            try
            {
                r.Hodnota = Registr.Preved(hodnota, r.Typ);
            }
            catch (OverflowException) { }
        }
    }
}
