/*
 * Shows a fixed-size dialog with a read-only version history, picking one of two built-in RTF
 * texts by the user interface language. The constructor calls InitializeComponent, which creates
 * the single rich text box and subscribes the Load handler. When the form loads, SeznamZmen_Load
 * checks the current thread's UI culture and assigns either the Czech or the English RTF string to
 * the box's Rtf property. Size, title, position and other visual values that the code does not set
 * come from the form's resources, applied through ComponentResourceManager. The text is assigned
 * only in the Load handler, so changing the culture while the dialog is open does not change what
 * it shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ElektrickePohony
{
    /// <summary>
    /// Dialog form whose only public member is its constructor. Callers create and show it, and the
    /// text appears only once the Load event fires, not at construction time.
    /// </summary>
    public class SeznamZmen : Form
    {
        /// <summary>
        /// Designer component container. The shown InitializeComponent never assigns it, so it
        /// stays null, and Dispose skips it unless something else sets it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The form's only control. InitializeComponent makes it read-only, gives it an arrow
        /// cursor and removes it from the tab order, so users can read the history but not edit it
        /// or tab into it.
        /// </summary>
        private RichTextBox richTextBox1;

        /// <summary>
        /// Must be created before it is shown, because the version text is only filled in by the
        /// Load handler that InitializeComponent subscribes.
        /// </summary>
        public SeznamZmen()
        {
            // Runs first so that richTextBox1 exists and SeznamZmen_Load is wired before any Load
            // event. Without this call the handler would dereference a null box.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. It takes the language from the thread's
        /// CurrentUICulture, not CurrentCulture, so the UI language decides the text rather than
        /// the number and date format.
        /// </summary>
        private void SeznamZmen_Load(object sender, EventArgs e)
        {
            // Only a two-letter code of exactly "en" selects English, and every other language
            // gets the Czech text. For example, en-US and en-GB both give "en" and show English.
            // cs-CZ, de-DE and the invariant culture, whose two-letter name is "iv", all take this
            // branch and show Czech.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "en")
            {
                // A verbatim @ string keeps RTF control words such as \b, \b0 and \par intact
                // without doubled backslashes. Each version heading is bolded between \b and \b0,
                // and every entry ends in \par to start a new line. Assigning Rtf replaces
                // whatever the box held before.
                richTextBox1.Rtf = @"{\rtf1\pc
\b 1.4.0.0 \b0 - 18. 6. 2024\par
    - Přidání chybějících popisů registrů\par
    - Přidání nastavení vlastních klávesových zkratek\par
    - Přidání záložky Ovládací panel\par
    - Přidání tlačítka Zapsat a spustit do Sekvenceru\par
    - Přidání možnosti potvrzení úpravy registru a řádku sekvenceru pomocí Enter\par
    - Přidání možnosti zrušení úpravy registru a řádku sekvenceru pomocí Escape\par
    - Přidání možnosti exportování souborů pomocí klávesové zkratky Ctrl + S v záložkách Registry, Sekvencer a Log\par
    - Přidání možnosti importování souborů pomocí klávesové zkratky Ctrl + O v záložkách Registry, Sekvencer a Log\par
    - Přidání nastavení pro zastavení nahrávání/vyčítání programu za příkazem END_OF_COMMAND v Sekvenceru\par
    - Přidání možnosti exportovat/importovat soubor nastavení\par
    - Přidání upozornění o přepisu uložených dat při zápisu do EEPROM v Sekvenceru\par
    - Přidání ikon a další drobné kosmetické úpravy\par
    - Oprava některé příkazy v Sekvenceru nemají povolená destinná čísla\par
    - Oprava popisu registru Wait Timer\par
    - Oprava okno programu nemá název\par
    - Změna počtu pulzů na otáčku z 4800 na 4027,7\par
    - Změna vzhledu nastavení\par
    - Změna výchozí hodnoty SET_ORIGIN na 1\par
    - Změna program se pokusí doplnit END_OF_COMMAND automaticky, pokud v programu Sekvenceru není\par
\b 1.3.4.0 \b0 - 20. 2. 2024\par
    - Přidání chybějících popisů registrů\par
    - Oprava aplikace spadne při zadání příkazu GET_POSITION_MEMORY v Sekvenceru\par
    - Oprava starých/neplatných popisů příkazů v Sekvenceru\par
    - Změna maximální hodnoty příkazů ACCELERATION a DECELERATION na 15000 v Sekvenceru\par
\b 1.3.3.0 \b0 - 11. 2. 2024\par
    - Přidání tlačítka s odkazem na dokumentaci řídící elektroniky\par
    - Oprava špatný převod desetinných čísel v Sekvenceru\par
    - Oprava desetinná čísla v Sekvenceru nepodporují vědecký zápis\par
    - Změna příkaz SET_ORIGIN podporuje parametry s hodnotou větší než 0\par
\b 1.3.2.2 \b0 - 8. 2. 2024\par
    - Optimalizace komunikace\par
\b 1.3.2.1 \b0 - 6. 2. 2024\par
    - Změna příkaz HOMING podporuje parametry -1, 0 a 1\par
\b 1.3.2.0 \b0 - 23. 1. 2024\par
    - Oprava příkaz HOMING má mít konstantní hodnotu 0 v Sekvenceru\par
    - Oprava příkaz RUN_UNLIMITED nezobrazuje a nepřepočítává jednotky v Sekvenceru\par
    - Změna maximální hodnoty příkazu RUN_UNLIMITED na 4000 v Sekvenceru\par
\b 1.3.1.0 \b0 - 22. 1. 2024\par
    - Oprava aplikace spadne při výběru příkazu s konstantí hodnotou v Sekvenceru\par
    - Oprava aplikace spadne při pokusu o otevření Úpravy registru, pokud nejsou načteny hodnoty v Registrech\par
    - Změna vlastností okna Úprava řádku - změna velikosti, schování úchopu pro změnu velikosti okna\par
\b 1.3.0.0 \b0 - 4. 1. 2024\par
    - Přidání možnosti exportování registrů\par
    - Přidání možnosti importování registrů pro prohlížení\par
    - Přidání možnosti importování registrů pro zápis na desku\par
    - Přidání možnosti změny barvy zvýrazněných (různých) hodnot ve Sloučení registrů\par
    - Přidání časového razítka, které určuje, kdy byly načteny registry\par
    - Přidání možnosti exportování hodnot logu\par
    - Přidání možnosti importování hodnot logu pro prohlížení\par
    - Přidání podpory pro načtení souborů typu .eplog a .epreg pomocí přetažení do programu a otevření v průzkumníku souborů\par
    - Oprava špatná defaultní přípona souboru pro export registrů\par
    - Oprava některé tabulky byly schované pod okrajem okna programu\par
    - Oprava přidání chybějícího překladu tlačítka pro přenačtení jedné hodnoty v Registrech\par
    - Oprava přidání chybějícího překladu pro dialogy na práci se soubory\par
\par \b 1.2.1.0 \b0 - 13. 11. 2023\par
    - Oprava jednotky se špatně převádějí\par
    - Oprava hodnoty typu bool v registrech se vyčtou špatně\par
    - Oprava u příkazů COMPARE_INPUT_SKIP a WAIT_FOR_INPUT nefunguje -\par
    - Změna maximální hodnota u SET_SPEED zvýšena na 4000\par
\par \b 1.2.0.0 \b0 - 29. 10. 2023\par
    - Přidání příkazů JUMP_TO_LINE, SET_MEMORY, ADD_MEMORY, COMPARE_MEMORY_SKIP, COMPARE_COUNTER_SKIP, COMPARE_POSITION_SKIP, COMPARE_OUTPUT_SKIP, COMPARE_INPUT_SKIP, COMPARE_TIMER_SKIP, SET_TIMER, STOP_AT_MEMORY, SET_COUNTER, STOP_UNLIMITED, GET_POSTION_MEMORY\par
    - Přidání popisů pro nové příkazy\par
    - Přidání zvýraznění řádku v parametru JUMP_TO_LINE v Sekvenceru\par
    - Přidání zobrazení chyb vrácených deskou\par
    - Přidání omezení hodnot příkazů v Sekvenceru\par
    - Oprava výpočet CRC v Sekvenceru nefunguje správně\par
    - Oprava parametr v Sekvenceru nemůže být prázdný\par
    - Oprava při zápisu na desku v Sekvenceru se příkaz změní o 1 bit\par
    - Oprava po chybě při nahrávání na desku se progressbar posune na 100%\par
    - Oprava špatných jednotek u pohybových příkazů v Sekvenceru v anglické verzi\par
    - Oprava častých chyb komunikace\par
    - Oprava progressbar se nedokončí po nahrání na desku v Sekvenceru\par
    - Oprava přepočítané hodnoty Sekvenceru jsou špatně\par
    - Oprava Log nevyčte některé hodnoty\par
    - Oprava kód pohonu nefungoval pokud obsahoval malá písmena\par
    - Změna tabulka v Sekvenceru má ukazovat index místo čísla řádku\par
    - Změna počet půlzů na otáčku je 4800\par
\par \b 1.1.1.0 \b0 - 12. 06. 2023\par
    - Oprava chyby při zápisu do registrů s datovým typem UInt16\par
    - Přidání zvýraznění rozdělovačů v Úvodu\par
\par \b 1.1.0.0 \b0 - 23. 05. 2023\par
    - Přidání upozornění o důvodu selhání připjení desky\par
    - Přidání možnosti uložit registr do paměti EEPROM\par
    - Přidání odkazu na návod do nastavení\par
    - Přidání možnosti načtení posledního připojeného portu\par
    - Přidání možnosti výběru počtu baudů\par
    - Přidání seznamu změn\par
    - Přidání upozornění o nečekaném odpojení desky\par
    - Přidání tlačítka pro odpojení desky\par
    - Přidání - se vloží na začátek pokud je stisknuto a kurzor není na začátku v úpravě registru\par
    - Oprava sekvencer nemění velikost s oknem\par
    - Oprava velikosti sloupce Kód v Logu\par
    - Oprava špatného načtení jazyku při prvním spuštění\par
    - Oprava registry 100, 200, 300 a 400 se nenačtou\par
    - Oprava ikony mají špatnou kvalitu v anglickém jazyce\par
\par \b 1.0.0.0 \b0 - 19. 05. 2023\par
    - Úvodní vydání";
            }
            else
            {
                // English counterpart with the same versions in the same order and the same RTF
                // markup as the Czech branch. A new release entry has to be added to both strings,
                // or the two languages will show different histories.
                richTextBox1.Rtf = @"{\rtf1\pc
\b 1.4.0.0 \b0 - 18. 6. 2024\par
    - Added missing register descriptions\par
    - Added a setting for custom shortcuts\par
    - Added a Control panel tab\par
    - Added a Write and run button to Sequencer\par
    - Added an option to confirm register value and sequencer row editting using Enter\par
    - Added an option to cancel register value and sequencer row editting using Escape\par
    - Added an option for exporting files using the Ctrl + S shortcut in the Registers, Sequencer and Log tabs\par
    - Added an option for importing files using the Ctrl + O shortcut in the Registers, Sequencer and Log tabs\par
    - Added a setting to stop loading/writing a program from/to board after END_OF_COMMAND command in Sequencer\par
    - Added an option to export/import settings file\par
    - Added a warning about overwriting saved data when writing to EEPROM in Sequencer\par
    - Added icons and other small cosmetics improvements\par
    - Fixed some commands in Sequencer don't allow decimal numbers\par
    - Fixed Wait Timer register description\par
    - Fixed program window doesn't have a title\par
    - Changed number of pulses per rotation from 4800 to 4027,7\par
    - Changed settings appearance\par
    - Changed default value of SET_ORIGIN to 1\par
    - Changed the program will always try to add END_OF_COMMAND automatically if it's not in the Sequencer program\par
\b 1.3.4.0 \b0 - 20. 2. 2024\par
    - Added missing register descriptions\par
    - Fixed a crash when adding the GET_POSITION_MEMORY command in Sequencer\par
    - Fixed old/incorrect command descriptions in Sequencer\par
    - Changed maximal values for the commands ACCLERATION and DECELERATION to 15000 in Sequencer\par
\b 1.3.3.0 \b0 - 11. 2. 2024\par
    - Added a button with a link to the documentation for the control electronics\par
    - Fixed incorrect conversion of decimal numbers in Sequencer\par
    - Fixed decimal numbers in Sequencer don't support scientific notation\par
    - Changed the SET_ORIGIN command parameters, it can contain values bigger than 0\par
\b 1.3.2.2 \b0 - 8. 2. 2024\par
    - Optimization of communication\par
\b 1.3.2.1 \b0 - 6. 2. 2024\par
    - Changed the HOMING command parameters, it can contain values of -1, 0, 1\par
\b 1.3.2.0 \b0 - 23. 1. 2024\par
    - Fixed command HOMING is supposed to have a constant value of 0 in Sequencer\par
    - Fixed command RUN_UNLIMITED does not show units and does not recalculate them in Sequencer\par
    - Changed maximal value for the command RUN_UNLIMITED to 4000 in Sequencer\par
\b 1.3.1.0 \b0 - 22. 1. 2024\par
    - Fixed a crash caused by selecting a command with a constant value in Sequencer\par
    - Fixed a crash caused by opening Register editing while there are no values loaded\par
    - Changed Row editing window properties - changed window size, hid window resizing grip\par
\b 1.3.0.0 \b0 - 4. 1. 2024\par
    - Added the ability to export registers\par
    - Added the ability to import registers for browsing\par
    - Added the ability to import registers for writing to the board\par
    - Added an option to change the higlight color of different values in Registry merge\par
    - Added a timestamp that determines when the registers were loaded\par
    - Added the ability to export log values\par
    - Added the ability to import log values for browsing\par
    - Added support for loading file types .eplog and .epreg using drag & drop and using file explorer\par
    - Fixed wrong default file extension for register export\par
    - Fixed some tables were hidden under the edge of the program window\par
    - Fixed added missing translation for single register reload button in Registers\par
    - Fixed added missing translation for file dialogs\par
\par \b 1.2.1.0 \b0 - 13. 11. 2023\par
    - Fixed unit conversion is not working correctly\par
    - Fixed values of type bool are read incorrectly\par
    - Fixed - not working for COMPARE_INPUT_SKIP and WAIT_FOR_INPUT\par
    - Changed maximal SET_SPEED value to 4000\par
\par \b 1.2.0.0 \b0 - 29. 10. 2023\par
    - Added new commands JUMP_TO_LINE, SET_MEMORY, ADD_MEMORY, COMPARE_MEMORY_SKIP, COMPARE_COUNTER_SKIP, COMPARE_POSITION_SKIP, COMPARE_OUTPUT_SKIP, COMPARE_INPUT_SKIP, COMPARE_TIMER_SKIP, SET_TIMER, STOP_AT_MEMORY, SET_COUNTER, STOP_UNLIMITED, GET_POSTION_MEMORY\par
    - Added descriptions for new commands\par
    - Added highlight of row in JUMP_TO_LINE command in Sequencer\par
    - Added display of errors returned by the board\par
    - Added command value limitations in Sequencer\par
    - Fixed CRC calculation in Sequencer does not work correctly\par
    - Fixed parameter in Sequencer can not be empty\par
    - Fixed when writing to board in Seqeuncer the command gets changed by 1 bit\par
    - Fixed after error when writing to board progressbar will move to 100%\par
    - Fixed wrong units for movement commands in Sequencer in the English version\par
    - Fixed frequent communication errors\par
    - Fixed progressbar would never go to the end after writing to board in Sequencer\par
    - Fixed recalculated values in Sequencer are wrong\par
    - Fixed Log not loading some values\par
    - Fixed code of actuator not working when written in lowercase\par
    - Changed table in Sequencer should show index instead of row number\par
    - Changed number of pulses per rotation to 4800\par
\par \b 1.1.1.0 \b0 - 12. 06. 2023\par
    - Fixed not being able to write into registers with UInt16 data type\par
    - Added highlighting of groupboxes\par
\par \b 1.1.0.0 \b0 - 23. 05. 2023\par
    - Added the reason of why connection to the board failed\par
    - Added an option to save register to EEPROM\par
    - Added a button redirecting to program guide in the settings\par
    - Added an option to load the last connected port\par
    - Added an option to select the number of bauds\par
    - Added a changelog\par
    - Added a warning when the board gets disconnected\par
    - Added a button for disconnecting the board\par
    - Added a minus will get inserted at the beginning if pressed and cursor is not at the beginning in register editing\par
    - Fixed sequencer not scaling based on window size\par
    - Fixed size of column Code in the Log tab\par
    - Fixed language not loading properly on the first launch\par
    - Fixed registers 100, 200, 300 and 400 not loading\par
    - Fixed poor icon quality when language is set to English\par
\par \b 1.0.0.0 \b0 - 19. 05. 2023\par
    - Initial release";
            }
        }

        /// <summary>
        /// Standard designer disposal. When disposing is true it releases the components container,
        /// then hands over to Form, which disposes its child controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components is not created in InitializeComponent.
            // When disposing is false, as on the finalizer path, managed objects are left
            // untouched.
            if (disposing && components != null)
            {
                // Disposes any components registered in the container. The rich text box is not
                // among them and is instead released as a child control by the base Form.
                components.Dispose();
            }
            // Called on every path, including when components is null, so the base class always
            // performs its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form in order: create the box, set its border, cursor, read-only and tab
        /// behaviour, then apply resource values to the box under the key "richTextBox1" and to the
        /// form under "$this". ApplyResources looks values up for the current UI culture, so
        /// resource-driven layout can differ by language just like the text does. SuspendLayout and
        /// ResumeLayout(false) batch these changes so layout is not recalculated after each
        /// property. Passing false leaves the pending layout to run later instead of forcing it at
        /// once. Load is subscribed last, after the box is added to Controls, so the handler always
        /// finds a fully built control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SeznamZmen));
            richTextBox1 = new RichTextBox();
            SuspendLayout();
            richTextBox1.BorderStyle = BorderStyle.FixedSingle;
            richTextBox1.Cursor = Cursors.Arrow;
            resources.ApplyResources(richTextBox1, "richTextBox1");
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.TabStop = false;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(richTextBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "SeznamZmen";
            Load += new EventHandler(SeznamZmen_Load);
            ResumeLayout(false);
        }
    }
}
