/*
 * Holds the fixed table of sequencer commands for the motor controller and answers lookups on it.
 * Each command name maps to a one-entry dictionary that pairs a Czech description with its English
 * translation. The public Prikazy table keys each PrikazConfig by that name/description pair,
 * taken directly from the description table. Callers can look up a config by name, a name by
 * numeric address, or a description by name. NewPrikaz wraps a config into a Prikaz with a given
 * parameter value, and the shown methods only read both tables after they are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows;

namespace ElektrickePohony
{
    /// <summary>
    /// All members are static, so the tables are shared by every caller and filled once by the type
    /// initializer. An exception thrown while building them therefore surfaces on first access to
    /// any member of the class, not just the table that failed.
    /// </summary>
    static class g_Prikazy
    {
        /// <summary>
        /// Maps each command name to a dictionary holding exactly one entry, with the Czech
        /// description as its key and the English one as its value. The description methods rely on
        /// that single entry by reading index 0 of the key and value collections. This field must
        /// stay declared above Prikazy, because static field initializers run in textual order and
        /// Prikazy reads this table while being built. Declared later, it would still be null at
        /// that point and the type initializer would throw.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> jmenoPopis = new Dictionary<string, Dictionary<string, string>> {
            { "NOP",
                new Dictionary<string, string> {
                { "Prázdná instrukce, nic nevykonává, vhodná pro ladění nebo úpravu programu nebo ponechání místa pro vložení dalších instrukcí",
                    "Empty instruction, does not execute anything, useful for debugging or modifying the program or leaving a space to insert other instructions" } } },
            { "PROGRAM_ID",
                new Dictionary<string, string> {
                { "Jméno programu ve formě FLOAT čísla pro uložení a orientaci v různých verzích, nevykonává žádnou činnost",
                    "Program name in the form of a floating-point number for storing and orienting in different versions, does not perform any action" } } },
            { "SET_ORIGIN",
                new Dictionary<string, string> {
                { "Hodnota 1.0 nastaví relativní posun polohy na aktuální hodnotu polohy, ostatní hodnoty se zapíšou jako relativní posun polohy, hodnota 0.0 vynuluje relativní posun polohy, lze nastavit/nulovat také registrem R116, funkční u STOP_AT_POSITION a RUN_TO_POSITION",
                    "A value of 1.0 sets the relative position offset to the current position value, other values are written as relative position offset, a value of 0.0 resets the relative position offset, can also be set/zeroed by register R116, works for STOP_AT_POSITION and RUN_TO_POSITION" } } },
            { "SET_SPEED",
                new Dictionary<string, string> {
                { "Nastavení rychlosti v otáčkách za minutu, kladná hodnota levotočivý směr, záporná pravotočivý, pouze nastaví rychlost, nespouští ani nezastavuje motor",
                    "Speed setting in rpm, positive value counterclockwise, negative clockwise, only sets the speed, does not start or stop the motor" } } },
            { "ACCELERATION",
                new Dictionary<string, string> {
                { "Nastavení zrychlení motoru ve změně otáček za minutu. Rozsah je vnitřně omezen parametry elektroniky a motoru",
                    "Sets the engine acceleration in rpm. The range is internally limited by the electronics and engine parameters" } } },
            { "DECELERATION",
                new Dictionary<string, string> {
                { "Nastavení zpomalení motoru ve změně otáček za minutu. Rozsah je vnitřně omezen parametry elektroniky a motoru",
                    "Sets the engine deceleration in rpm. The range is internally limited by the electronics and engine parameters" } } },
            { "RUN_TO_DISTANCE",
                new Dictionary<string, string> {
                { "Roztočí motor předvolenou rychlostí a zrychlením a zastaví po ujetí relativního počtu pulzů motoru DISTANCE, nestabilizuje polohu v regulační smyčce",
                    "Spins the motor at a preset speed and acceleration and stops after the relative number of DISTANCE motor pulses, does not stabilize the position in the control loop" } } },
            { "RUN_TO_POSITION",
                new Dictionary<string, string> {
                { "Roztočí motor předvolenou rychlostí a zrychlením a zastaví na údaji předvolby počtu pulzů motoru POSITION, nestabilizuje polohu v regulační smyčce",
                    "Spins the motor at a preset speed and acceleration and stops at the preset data of the number of motor pulses POSITION, does not stabilize the position in the control loop" } } },
            { "RUN_TO_INPUT",
                new Dictionary<string, string> {
                { "Točí motorem předvolenou rychlostí, dokud není aktivní vstup, kladná hodnota čeká na sepnutí vstupu, záporná na rozepnutí vstupu, nestabilizuje polohu v regulační smyčce",
                    "Rotates the motor at a preset speed until an input is active, a positive value waits for the input to be closed, a negative value for the input to be opened, does not stabilize the position in the control loop" } } },
            { "RUN_UNLIMITED",
                new Dictionary<string, string> {
                { "Točí motorem rychlostí v parametru bez jakéhokoliv omezení, nastavenou rychlost SET_SPEED neovlivňuje, rozběh je po rampě ACCELERATION, resp. DECELERATION podle znaménka parametru",
                    "Spins the engine at the speed in the parameter without any restrictions, the set speed is not affected by SET_SPEED, the start-up is on the ACCELERATION ramp, or DECELERATION according to the sign of the parameter" } } },
            { "STOP_AT_DISTANCE",
                new Dictionary<string, string> {
                { "Zastaví motor po ujetí relativního počtu pulzů motoru DISTANCE a nadále reguluje požadovanou polohu v regulační smyčce, záporná hodnota mění znaménko předvolené rychlosti",
                    "Stops the motor after passing the relative number of DISTANCE motor pulses and continues to regulate the desired position in the control loop, a negative value changes the sign of the preset speed" } } },
            { "STOP_AT_POSITION",
                new Dictionary<string, string> {
                { "Zastaví motor po dojetí na absolutní hodnotu pulzů motoru POSITION a nadále reguluje požadovanou polohu v regulační smyčce, záporná hodnota může znamenat změnu směru otáčení",
                    "Stops the motor after reaching the absolute value of the POSITION motor pulses and continues to regulate the desired position in the control loop, a negative value may mean a change in the direction of rotation" } } },
            { "STOP_AT_MEMORY",
                new Dictionary<string, string> {
                { "Zastaví motor po dojetí na absolutní hodnotu pulzů motoru MEMORY a nadále reguluje požadovanou polohu v regulační smyčce, záporná hodnota může znamenat změnu směru otáčení. Obsah MEMORY lze modifikovat příkazy SET_MEMORY a ADD_MEMORY",
                    "Stops the motor after reaching the absolute value of the MEMORY motor pulses and continues to regulate the desired position in the control loop, a negative value may mean a change in the direction of rotation. The contents of MEMORY can be modified with the SET_MEMORY and ADD_MEMORY commands" } } },
            { "WAIT_MS",
                new Dictionary<string, string> {
                { "Čeká po dobu v ms v daném kroku bez omezení",
                    "Waits for the time in ms in a given step without limit" } } },
            { "WAIT_FOR_INPUT",
                new Dictionary<string, string> {
                { "Čeká v daném kroku, dokud není aktivován vstup, pro kladnou hodnotu čeká na sepnutí, pro zápornou na rozepnutí vstupu",
                    "Waits in the given step until the input is activated, for a positive value it waits for closed input, for a negative value it waits for open input" } } },
            { "SET_COUNTER",
                new Dictionary<string, string> {
                { "Nastaví čítač, který lze modifikovat ADD_COUNTER a větvit program pomocí COMPARE_COUNTER_SKIP",
                    "Sets a counter that can be modified by ADD_COUNTER and the program can be branched with COMPARE_COUNTER_SKIP" } } },
            { "ADD_COUNTER",
                new Dictionary<string, string> {
                { "Připočte ke stavající hodnotě hodnotu v parametru, záporná hodnota odečítá",
                    "Adds the value in the parameter to the current value, negative values get means subtraction" } } },
            { "SWITCH_OUTPUT_AFTER",
                new Dictionary<string, string> {
                { "Přepne výstup po době v ms, nezastavuje však v tomto kroku, pro definovaný stav výstupu je vhodné jej předem nastavit příkazem SET_OUTPUT_TO",
                    "Switches the output after a time in ms, but does not stop at this step, for a defined output state it is advised to set it in advance with the SET_OUTPUT_TO command" } } },
            { "STAY_UNLIMITED",
                new Dictionary<string, string> {
                { "Zastaví motor po rampě ACCELERATION nebo DECELERATION, ale nereguluje polohu",
                    "Stops the motor after an ACCELERATION or DECELERATION ramp, but does not adjust the position" } } },
            { "SET_OUTPUT_TO",
                new Dictionary<string, string> {
                { "Nastaví výstup do sepnutého stavu pro 1.0 nebo rozepnutého 0.0",
                    "Sets the output to a closed state for 1.0 or an open state for 0.0" } } },
            { "HOMING",
                new Dictionary<string, string> {
                { "Uvede motor do stavu, kdy se přestane točit vlivem dorazu, nastaví předvolenou vzdálenost od dorazu a vynuluje údaj polohy – 0 je však posunutá o vzdálenost odpovídající natočení rotoru motoru v impulzech snímače",
                    "Puts the motor in a state where it stops rotating due to the effect of stop, sets the default distance from the effect of stop and resets the position reading - 0 is shifted by the distance corresponding to the rotation of the motor rotor in the sensor pulses" } } },
            { "SET_MEMORY",
                new Dictionary<string, string> {
                { "Nastaví paměťovou buňku pro obecné použití, lze k ní přičítat instrukcí ADD_MEMORY, použít ji jako předvolbu pro polohu v instrukci STOP_AT_MEMORY a větvit program pomocí COMPARE_MEMORY_SKIP",
                    "Sets up a memory cell for general use, can be added to with the ADD_MEMORY instruction, used as a preset for a position in the STOP_AT_MEMORY instruction, and the program can be branched with COMPARE_MEMORY_SKIP" } } },
            { "ADD_MEMORY",
                new Dictionary<string, string> {
                { "Přičte hodnotu parametru k paměťové buňce MEMORY",
                    "Adds the value of the parameter to the memory cell MEMORY" } } },
            { "COMPARE_MEMORY_SKIP",
                new Dictionary<string, string> {
                { "Porovná hodnotu v paměťové buňce MEMORY s hodnotou parametru a je-li hodnota MEMORY větší než parametr, přeskočí jeden řádek, jinak pokračuje následujícím řádkem",
                    "Compares the value in the memory cell MEMORY with the value of the parameter, and if the value of MEMORY is greater than the parameter, it skips one line, otherwise it continues to the next line" } } },
            { "COMPARE_COUNTER_SKIP",
                new Dictionary<string, string> {
                { "Porovná hodnotu v paměťové buňce COUNTER s hodnotou parametru a je-li hodnota COUNTER větší než parametr, přeskočí jeden řádek, jinak pokračuje následujícím řádkem",
                    "Compares the value in the memory cell COUNTER with the value of the parameter, and if the value of COUNTER is greater than the parameter, it skips one line, otherwise it continues to the next line" } } },
            { "COMPARE_POSITION_SKIP",
                new Dictionary<string, string> {
                { "Porovná aktuální absolutní pozici s hodnotou parametru a je-li hodnota pozice větší než parametr, přeskočí jeden řádek, jinak pokračuje následujícím řádkem",
                    "Compares the current absolute position with the value of the parameter, and if the value of the position is greater than the parameter, it skips one line, otherwise it continues to the next line" } } },
            { "COMPARE_OUTPUT_SKIP",
                new Dictionary<string, string> {
                { "Porovná aktuální stav výstupu OUTPUT s hodnotou parametru a je-li shoda, přeskočí jeden řádek, jinak pokračuje následujícím řádkem",
                    "Compares the current state of OUTPUT with the value of the parameter and if there is a match, it skips one line, otherwise it continues to the next line" } } },
            { "COMPARE_INPUT_SKIP",
                new Dictionary<string, string> {
                { "Porovná aktuální stav vstupu INPUT 1 až 5 s hodnotou parametru a je-li shoda, přeskočí jeden řádek, jinak pokračuje následujícím řádkem. Záporné hodnoty značí rozepnutý vstup",
                    "Compares the current state of INPUT 1 to 5 with the value of the parameter and if there is a match, it skips one line, otherwise it continues to the next line. Negative values indicate an open input" } } },
            { "COMPARE_TIMER_SKIP",
                new Dictionary<string, string> {
                { "Porovná hodnotu v paměťové buňce TIMER s hodnotou parametru a je-li hodnota TIMER větší než parametr, přeskočí jeden řádek, jinak pokračuje následujícím řádkem",
                    "Compares the value in the TIMER memory cell with the value of the parameter, and if the value of TIMER is greater than the parameter, it skips one line, otherwise it continues to the next line" } } },
            { "JUMP_TO_LINE",
                new Dictionary<string, string> {
                { "Skočí na řádek v parametru",
                    "Jumps to a line in the parameter" } } },
            { "SET_TIMER",
                new Dictionary<string, string> {
                { "Hodnota parametru 0 zastaví časovač ms, jakákoliv jiná hodnota nastaví časovač a zároveň ho spustí s časováním po 1ms",
                    "A parameter value of 0 will stop the ms timer, any other value will set the timer and start it at the same time with a timing of 1ms" } } },
            { "GET_POSITION_MEMORY",
                new Dictionary<string, string> {
                { "Uloží aktuální hodnotu absolutní polohy do paměti MEMORY",
                    "Stores the current value of the absolute position in the MEMORY memory" } } },
            { "END_OF_COMMAND",
                new Dictionary<string, string> {
                { "Příkaz konce programu, ukončí režim SEKVENCER",
                    "End of program command, exits the SEQUENCER mode" } } }
        };
        /// <summary>
        /// Keyed by the KeyValuePair that First returns from jmenoPopis, so every key carries the
        /// same inner dictionary instance as the description table. KeyValuePair is a struct, so
        /// lookups use field-wise equality: the name compares by value and the inner dictionary by
        /// reference. A new command needs its jmenoPopis entry first, or First throws during
        /// initialization, and a repeated name makes Add throw. Each PrikazConfig gets the name, a
        /// numeric address and a Jednotky that is either empty or built from a flag and
        /// Czech/English unit label pairs; the remaining numbers, float lists and flags are passed
        /// through as written.
        /// </summary>
        public static readonly Dictionary<KeyValuePair<string, Dictionary<string, string>>, PrikazConfig> Prikazy = new Dictionary<KeyValuePair<string, Dictionary<string, string>>, PrikazConfig>()
        {
            { jmenoPopis.First(kvp => kvp.Key == "NOP") ,
            new PrikazConfig("NOP", 0, new Jednotky(), false) },

            { jmenoPopis.First(kvp => kvp.Key == "PROGRAM_ID") ,
            new PrikazConfig("PROGRAM_ID", 1, new Jednotky(), true) },

            { jmenoPopis.First(kvp => kvp.Key == "SET_ORIGIN") ,
            new PrikazConfig("SET_ORIGIN", 2, new Jednotky(), float.MinValue, float.MaxValue, 1, false, true) },

            { jmenoPopis.First(kvp => kvp.Key == "SET_SPEED") ,
            new PrikazConfig("SET_SPEED", 3, new Jednotky(true, "ot/min", "rpm", "mm/s", "mm/s"), 30, 4000, false, true) },

            { jmenoPopis.First(kvp => kvp.Key == "ACCELERATION") ,
            new PrikazConfig("ACCELERATION", 4, new Jednotky(true, "ot/min", "rpm", "mm/s", "mm/s"), 1000, 15000, false, true) },

            { jmenoPopis.First(kvp => kvp.Key == "DECELERATION") ,
            new PrikazConfig("DECELERATION", 5, new Jednotky(true, "ot/min", "rpm", "mm/s", "mm/s"), 1000, 15000, false, true) },

            { jmenoPopis.First(kvp => kvp.Key == "RUN_TO_DISTANCE") ,
            new PrikazConfig("RUN_TO_DISTANCE", 6, new Jednotky(true, "pulzů", "pulses", "mm", "mm"), true, true) },

            { jmenoPopis.First(kvp => kvp.Key == "RUN_TO_POSITION") ,
            new PrikazConfig("RUN_TO_POSITION", 7, new Jednotky(true, "pulzů", "pulses", "mm", "mm"), true, true) },

            { jmenoPopis.First(kvp => kvp.Key == "RUN_TO_INPUT") ,
            new PrikazConfig("RUN_TO_INPUT", 8, new Jednotky(), 1, 5, false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "RUN_UNLIMITED") ,
            new PrikazConfig("RUN_UNLIMITED", 9, new Jednotky(true, "ot/min", "rpm", "mm/s", "mm/s"), 30, 4000, false, true) },

            { jmenoPopis.First(kvp => kvp.Key == "STOP_AT_DISTANCE") ,
            new PrikazConfig("STOP_AT_DISTANCE", 10, new Jednotky(true, "pulzů", "pulses", "mm", "mm"), true, true) },

            { jmenoPopis.First(kvp => kvp.Key == "STOP_AT_POSITION") ,
            new PrikazConfig("STOP_AT_POSITION", 11, new Jednotky(true, "pulzů", "pulses", "mm", "mm"), true, true) },

            { jmenoPopis.First(kvp => kvp.Key == "STOP_AT_MEMORY") ,
            new PrikazConfig("STOP_AT_MEMORY", 12, new Jednotky(), false) },

            { jmenoPopis.First(kvp => kvp.Key == "WAIT_MS") ,
            new PrikazConfig("WAIT_MS", 13, new Jednotky(false, "ms", "ms", "", ""), false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "WAIT_FOR_INPUT") ,
            new PrikazConfig("WAIT_FOR_INPUT", 14, new Jednotky(), new float[] {-5,-4,-3,-2,-1,1,2,3,4,5}, true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "SET_COUNTER") ,
            new PrikazConfig("SET_COUNTER", 15, new Jednotky(), false) },

            { jmenoPopis.First(kvp => kvp.Key == "ADD_COUNTER") ,
            new PrikazConfig("ADD_COUNTER", 16, new Jednotky(), true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "SWITCH_OUTPUT_AFTER") ,
            new PrikazConfig("SWITCH_OUTPUT_AFTER", 17, new Jednotky(), false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "STAY_UNLIMITED") ,
            new PrikazConfig("STAY_UNLIMITED", 18, new Jednotky(), false) },

            { jmenoPopis.First(kvp => kvp.Key == "SET_OUTPUT_TO") ,
            new PrikazConfig("SET_OUTPUT_TO", 19, new Jednotky(), 0, 1, false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "HOMING") ,
            new PrikazConfig("HOMING", 20, new Jednotky(),  new float[] { -1, 0, 1 }, true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "SET_MEMORY") ,
            new PrikazConfig("SET_MEMORY", 21, new Jednotky(), true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "ADD_MEMORY") ,
            new PrikazConfig("ADD_MEMORY", 22, new Jednotky(), true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "COMPARE_MEMORY_SKIP") ,
            new PrikazConfig("COMPARE_MEMORY_SKIP", 23, new Jednotky(), true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "COMPARE_COUNTER_SKIP") ,
            new PrikazConfig("COMPARE_COUNTER_SKIP", 24, new Jednotky(), true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "COMPARE_POSITION_SKIP") ,
            new PrikazConfig("COMPARE_POSITION_SKIP", 25, new Jednotky(), true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "COMPARE_OUTPUT_SKIP") ,
            new PrikazConfig("COMPARE_OUTPUT_SKIP", 26, new Jednotky(), 0, 1, false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "COMPARE_INPUT_SKIP") ,
            new PrikazConfig("COMPARE_INPUT_SKIP", 27, new Jednotky(), new float[] { -5, -4, -3, -2, -1, 1, 2, 3, 4, 5 } , true, false) },

            { jmenoPopis.First(kvp => kvp.Key == "COMPARE_TIMER_SKIP") ,
            new PrikazConfig("COMPARE_TIMER_SKIP", 28, new Jednotky(), false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "JUMP_TO_LINE") ,
            new PrikazConfig("JUMP_TO_LINE", 29, new Jednotky(), 0, 199, false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "SET_TIMER") ,
            new PrikazConfig("SET_TIMER", 30, new Jednotky(), false, false) },

            { jmenoPopis.First(kvp => kvp.Key == "GET_POSITION_MEMORY") ,
            new PrikazConfig("GET_POSITION_MEMORY", 31, new Jednotky(), false) },

            { jmenoPopis.First(kvp => kvp.Key == "END_OF_COMMAND") ,
            new PrikazConfig("END_OF_COMMAND", 255, new Jednotky(), false) }
        };

        /// <summary>
        /// Resolves a command name to its config in two steps. First fetches the description-table
        /// pair for the name, and that same pair is then used as the key into Prikazy. Building a
        /// fresh pair with a new inner dictionary would not match, because the dictionary part
        /// compares by reference. An unknown or null name matches nothing, so First throws
        /// InvalidOperationException instead of returning a default.
        /// </summary>
        public static PrikazConfig GetPrikazConfig(String key)
        {
            PrikazConfig prikaz;
            // Every name in jmenoPopis also has an entry in Prikazy, so once First succeeds this
            // lookup finds a config. If an entry were ever missing, prikaz would keep its default
            // value and that would be returned silently.
            Prikazy.TryGetValue(jmenoPopis.First(kvp => kvp.Key == key), out prikaz);
            return prikaz;
        }

        /// <summary>
        /// Reverse lookup from a numeric command address to its name, done by a linear scan over
        /// Prikazy. Addresses in the table run from 0 to 31 in order, plus 255 for END_OF_COMMAND,
        /// and no two entries share one. At most one item can match, so dictionary enumeration
        /// order does not affect the result. For example, address 13 returns WAIT_MS, while 32
        /// matches nothing and gives null.
        /// </summary>
        public static String GetPrikazName(Byte address)
        {
            foreach (KeyValuePair<KeyValuePair<string, Dictionary<string, string>>, PrikazConfig> item in Prikazy)
            {
                if (item.Value.GetAddress() == address)
                {
                    // The outer key's Key is the bare command name string that came from
                    // jmenoPopis.
                    return item.Key.Key;
                }
            }
            // Callers must handle null for any address that no entry uses, such as every value
            // from 32 through 254.
            return null;
        }


        /// <summary>
        /// Convenience factory in which the parameter value defaults to 0 when omitted and the
        /// third Prikaz argument is always 0f. The config comes from GetPrikazConfig, so an unknown
        /// name throws before any Prikaz is created.
        /// </summary>
        public static Prikaz NewPrikaz(string name, float val = 0)
        {
            return new Prikaz(GetPrikazConfig(name), val, 0f);
        }

        /// <summary>
        /// Returns the one-entry Czech-to-English dictionary for a name. TryGetValue leaves the
        /// reference-type out value null when the name is absent, so an unknown non-null name gives
        /// null. Unlike GetPrikazConfig, this method does not throw on unknown names.
        /// </summary>
        private static Dictionary<string, string> GetPrikazPopis(String key)
        {
            Dictionary<string, string> descriptions;
            jmenoPopis.TryGetValue(key, out descriptions);
            return descriptions;
        }

        /// <summary>
        /// Scans Prikazy for a matching name and returns the Czech text, which is the sole key of
        /// the inner description dictionary. An unknown or null name does not throw. It falls
        /// through to a generic Czech message that points the user to the control electronics
        /// documentation.
        /// </summary>
        public static string GetCzechDescription(string cmd)
        {
            // A linear scan is used because Prikazy is keyed by the name/description pair, not by
            // the bare name, so a direct dictionary lookup by string is not possible here.
            foreach (KeyValuePair<KeyValuePair<string, Dictionary<string, string>>, PrikazConfig> item in Prikazy)
            {
                if (item.Key.Key == cmd)
                {
                    // ToArray()[0] works only because each inner dictionary holds exactly one
                    // entry. An empty inner dictionary would make this throw
                    // IndexOutOfRangeException, and a second entry would make which text comes
                    // back depend on dictionary ordering.
                    return item.Key.Value.Keys.ToArray()[0];
                }
            }
            return "Bližší informace k příkazu najdete v dokumentaci k řídící elektronice.";
        }
        /// <summary>
        /// Mirrors GetCzechDescription but reads the value side of the inner pair, which is the
        /// English text. The two methods must be kept in step if the layout of the description
        /// dictionaries ever changes.
        /// </summary>
        public static string GetEnglishDescription(string cmd)
        {
            foreach (KeyValuePair<KeyValuePair<string, Dictionary<string, string>>, PrikazConfig> item in Prikazy)
            {
                if (item.Key.Key == cmd)
                {
                    // With a single entry, index 0 of Values is the English translation of the
                    // Czech text at index 0 of Keys that GetCzechDescription returns.
                    return item.Key.Value.Values.ToArray()[0];
                }
            }
            // English counterpart of the Czech fallback message, returned for any name, including
            // null, that has no entry in the table.
            return "More information about the command can be found in the documentation for the control electronics.";
        }
    }
}
