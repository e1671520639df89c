using System;
using System.Globalization;
using System.Text;

namespace ElektrickePohony
{
    /// <summary>
    /// Decoding of the board's replies and the texts for codes the board sends. A 0x41 reply is
    /// [address, 0x41, data type, value..., crcLo, crcHi]; the value travels big-endian.
    /// </summary>
    class Utils
    {
        // Datový typ hodnoty v odpovědi na příkaz 0x41
        public byte ZiskejDatovyTyp(byte[] odpoved)
        {
            return odpoved[2];
        }

        /// <summary>
        /// Length of the value in bytes for a data type, the same as UpravaRegistru's maxDelka
        /// (bool takes one byte). An unknown type gives 0.
        /// </summary>
        public int ZiskejDelku(byte typ)
        {
            switch (typ)
            {
                case 0x11:
                case 0x01:
                case 0x81:
                    return 1;
                case 0x02:
                case 0x82:
                    return 2;
                case 0x04:
                case 0x84:
                case 0x44:
                    return 4;
                case 0x08:
                case 0x88:
                case 0x48:
                case 0x78:
                    return 8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Decodes the value that starts at odpoved[3]. Length and type 0 are taken from the reply.
        /// With bigEndian false the bytes are read as they stand (the callers' second reading of a
        /// double that printed in exponent form). Text may be shorter than its 8 bytes; every
        /// other type needs all its bytes before the CRC. A short reply or an unknown type gives
        /// null.
        /// </summary>
        public object PrevedData(byte[] odpoved, int delka, byte typ, bool bigEndian = true)
        {
            if (typ == 0)
            {
                if (odpoved.Length < 3)
                    return null;
                typ = ZiskejDatovyTyp(odpoved);
            }
            if (delka == 0)
                delka = ZiskejDelku(typ);
            if (delka == 0)
                return null;

            // Bajty hodnoty leží mezi datovým typem a dvěma bajty CRC
            int dostupne = odpoved.Length - 5;
            if (typ == 0x78 && dostupne >= 0 && dostupne < delka)
                delka = dostupne;
            if (dostupne < delka)
                return null;

            byte[] hodnota = new byte[delka];
            Array.Copy(odpoved, 3, hodnota, 0, delka);
            // BitConverter reads the machine's order (little-endian), so a big-endian value is
            // turned round first. Text is turned round too: it travels reversed like the register
            // names, and WriteRegister sends it that way.
            if (bigEndian)
                Array.Reverse(hodnota);

            switch (typ)
            {
                case 0x11:
                    return hodnota[0] != 0x00;
                case 0x01:
                    return hodnota[0];
                case 0x81:
                    return (sbyte)hodnota[0];
                case 0x02:
                    return BitConverter.ToUInt16(hodnota, 0);
                case 0x82:
                    return BitConverter.ToInt16(hodnota, 0);
                case 0x04:
                    return BitConverter.ToUInt32(hodnota, 0);
                case 0x84:
                    return BitConverter.ToInt32(hodnota, 0);
                case 0x08:
                    return BitConverter.ToUInt64(hodnota, 0);
                case 0x88:
                    return BitConverter.ToInt64(hodnota, 0);
                case 0x44:
                    return BitConverter.ToSingle(hodnota, 0);
                case 0x48:
                    return BitConverter.ToDouble(hodnota, 0);
                case 0x78:
                    // NUL bytes of a shorter text stay in; the callers strip them.
                    return Encoding.UTF8.GetString(hodnota);
                default:
                    return null;
            }
        }

        // Osm hexadecimálních číslic, nejvyšší bajt první, na float (např. "3F800000" je 1)
        public float ConvertHexToSingle(string hex)
        {
            uint bity = uint.Parse(hex, NumberStyles.HexNumber);
            return BitConverter.ToSingle(BitConverter.GetBytes(bity), 0);
        }

        /// <summary>
        /// The four flags of the attribute byte, bit 0 first, as 0/1 for the columns C, R, E, S.
        /// UpravaRegistru takes flag 0 or 1 as "not writable" and flag 2 as "may be stored in
        /// EEPROM".
        /// </summary>
        public byte[] ZiskejAtributy(byte atribut)
        {
            byte[] atributy = new byte[4];
            for (int i = 0; i < 4; i++)
                atributy[i] = (byte)((atribut >> i) & 0x01);
            return atributy;
        }

        // Název příkazu sekvenceru podle kódu; neznámý kód dá null (GetPrikazName)
        public string PrikazSekvenceruByte2String(byte kod)
        {
            return g_Prikazy.GetPrikazName(kod);
        }

        public string PrikazSekvenceruByte2String(byte[] kod)
        {
            return g_Prikazy.GetPrikazName(kod[0]);
        }

        // Kód příkazu podle názvu; neznámý název vyhodí výjimku (GetPrikazConfig), import ji zachytí
        public byte[] PrikazSekvenceruString2Byte(string nazev)
        {
            return new byte[] { g_Prikazy.GetPrikazConfig(nazev).GetAddress() };
        }

        /// <summary>
        /// Message for the error code of a refused write (reply 0xC2, code in Data[2]).
        /// </summary>
        public string ChybaKodNaText(byte kod, bool cz)
        {
            switch (kod)
            {
                case 0x01:
                    return cz ? "Deska nezná tento příkaz." : "The board does not know this command.";
                case 0x02:
                    return cz ? "Registr s tímto indexem neexistuje." : "No register has this index.";
                case 0x03:
                    return cz ? "Hodnota je mimo povolený rozsah registru." : "The value is out of the register's range.";
                case 0x04:
                    return cz ? "Registr je pouze pro čtení." : "The register is read-only.";
                case 0x05:
                    return cz ? "Délka dat neodpovídá datovému typu registru." : "The data length does not match the register's data type.";
                case 0x06:
                    return cz ? "Zápis do EEPROM se nezdařil." : "Writing to EEPROM failed.";
                default:
                    return cz ? "Deska zápis odmítla (kód chyby " + kod + ")." : "The board refused the write (error code " + kod + ").";
            }
        }

        // Text události v logu desky; neznámý kód se zobrazí jako číslo
        public string LogKodNaText(byte kod)
        {
            switch (kod)
            {
                case 1: return "POWER_ON";
                case 2: return "RESET";
                case 3: return "SEQUENCER_START";
                case 4: return "SEQUENCER_STOP";
                case 5: return "EEPROM_SAVE";
                case 6: return "OVERCURRENT";
                case 7: return "OVERVOLTAGE";
                case 8: return "UNDERVOLTAGE";
                case 9: return "OVERTEMPERATURE";
                case 10: return "MOTOR_STALL";
                default: return kod.ToString();
            }
        }

        /// <summary>
        /// One-line description for the register edit dialog: the registers the program itself
        /// looks up by name, and a general sentence for the rest.
        /// </summary>
        public string popisRegistru(string jmeno, bool cz)
        {
            switch (jmeno)
            {
                case "Sequencer Mode":
                    return cz ? "Běh sekvenceru: True spustí program, False jej zastaví." : "Sequencer run: True starts the program, False stops it.";
                case "Load Sequencer":
                    return cz ? "Zápisem se načte program sekvenceru z EEPROM." : "Writing it loads the sequencer program from EEPROM.";
                case "Save Sequencer":
                    return cz ? "Zápisem se uloží program sekvenceru do EEPROM." : "Writing it saves the sequencer program to EEPROM.";
                case "Save Data":
                    return cz ? "Zápisem indexu jiného registru se hodnota toho registru uloží do EEPROM." : "Writing another register's index stores that register's value in EEPROM.";
                case "Working Time":
                    return cz ? "Celková doba provozu desky v milisekundách." : "Total operating time of the board in milliseconds.";
                case "Device Name":
                    return cz ? "Název zařízení." : "Name of the device.";
                case "HW Version":
                    return cz ? "Verze hardwaru desky." : "Hardware version of the board.";
                case "SW Version":
                    return cz ? "Verze firmwaru desky." : "Firmware version of the board.";
                case "Power Voltage":
                    return cz ? "Napájecí napětí desky." : "Supply voltage of the board.";
                case "Temperature °C":
                    return cz ? "Teplota desky ve °C." : "Temperature of the board in °C.";
                case "Manual Speed 1 %":
                case "Manual Speed 2 %":
                    return cz ? "Rychlost ručního ovládání jako podíl maximální rychlosti (0 až 1)." : "Manual control speed as a fraction of the maximum speed (0 to 1).";
                case "Program ID":
                    return cz ? "Označení programu sekvenceru (hodnota příkazu PROGRAM_ID)." : "Sequencer program identifier (value of the PROGRAM_ID command).";
                case "Step Counter":
                    return cz ? "Číslo právě prováděného řádku programu sekvenceru." : "Number of the sequencer program line being executed.";
                case "Memory Cell":
                    return cz ? "Paměťová buňka MEMORY (SET_MEMORY, ADD_MEMORY, STOP_AT_MEMORY)." : "Memory cell MEMORY (SET_MEMORY, ADD_MEMORY, STOP_AT_MEMORY).";
                case "Cycle Counter":
                    return cz ? "Čítač COUNTER (SET_COUNTER, ADD_COUNTER, COMPARE_COUNTER_SKIP)." : "Counter COUNTER (SET_COUNTER, ADD_COUNTER, COMPARE_COUNTER_SKIP).";
                case "Wait Timer":
                    return cz ? "Zbývající čekání příkazu WAIT_MS v ms." : "Remaining wait of the WAIT_MS command in ms.";
                case "Step Timer":
                    return cz ? "Časovač TIMER v ms (SET_TIMER, COMPARE_TIMER_SKIP)." : "Timer TIMER in ms (SET_TIMER, COMPARE_TIMER_SKIP).";
                case "Preset StepTimer":
                    return cz ? "Předvolba časovače TIMER v ms." : "Preset of the TIMER timer in ms.";
                case "Run State":
                    return cz ? "Stav pohonu: 0 FAULT, 1 INIT, 2 STOP, 3 RUN, 4 WAIT, 5 SLEEP." : "Actuator state: 0 FAULT, 1 INIT, 2 STOP, 3 RUN, 4 WAIT, 5 SLEEP.";
                case "State Switch":
                    return cz ? "Přepínač stavu pohonu." : "Actuator state switch.";
                case "Actual Speed":
                    return cz ? "Skutečná rychlost motoru." : "Actual speed of the motor.";
                case "Required Speed":
                    return cz ? "Požadovaná rychlost motoru." : "Required speed of the motor.";
                case "Speed Ramp Up":
                    return cz ? "Rampa zrychlení motoru." : "Acceleration ramp of the motor.";
                case "Speed Ramp Down":
                    return cz ? "Rampa zpomalení motoru." : "Deceleration ramp of the motor.";
                case "Position":
                    return cz ? "Absolutní poloha v pulzech snímače motoru." : "Absolute position in motor sensor pulses.";
                case "Input 1":
                case "Input 2":
                case "Input 3":
                case "Input 4":
                case "Input 5":
                    return cz ? "Stav vstupu: True sepnutý, False rozepnutý." : "Input state: True closed, False open.";
                case "OUTPUT 1":
                    return cz ? "Stav výstupu: True sepnutý, False rozepnutý." : "Output state: True closed, False open.";
                case "Driver Default":
                    return cz ? "Výchozí nastavení budiče motoru." : "Default setting of the motor driver.";
                case "Origin Shift":
                    return cz ? "Relativní posun počátku polohy v pulzech (viz SET_ORIGIN)." : "Relative shift of the position origin in pulses (see SET_ORIGIN).";
                default:
                    return cz ? "Registr řídicí desky; jeho význam a jednotky uvádí dokumentace pohonu." : "Control board register; the actuator documentation gives its meaning and units.";
            }
        }
    }
}
