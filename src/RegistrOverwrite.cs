/*
 * Pairs a board register with an imported register plus the flags normalWrite and writeToEEPROM;
 * as a struct it is copied on assignment, but copies still share the same Registr objects.
 */
namespace ElektrickePohony
{
    public struct RegistrOverwrite
    {
        public Registr boardRegister;
        public Registr importedRegister;
        public bool normalWrite;
        public bool writeToEEPROM;

        public RegistrOverwrite(Registr boardRegister, Registr importedRegister, bool normalWrite, bool writeToEEPROM)
        {
            this.boardRegister = boardRegister;
            this.importedRegister = importedRegister;
            this.normalWrite = normalWrite;
            this.writeToEEPROM = writeToEEPROM;
        }
    }
}
