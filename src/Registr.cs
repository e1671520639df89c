/*
 * Holds one register as a plain record: an index, a name, a value as text, an attribute byte array
 * and a data type byte; only the value can change after construction.
 */
namespace ElektrickePohony
{
    public class Registr
    {
        public int Index { get; private set; }
        public string Jmeno { get; private set; }
        public string Hodnota { get; set; }
        public byte[] Atributy { get; private set; }
        public byte DatovyTyp { get; private set; }

        public Registr(int index, string jmeno, string hodnota, byte[] atributy, byte datovyTyp)
        {
            Index = index;
            Jmeno = jmeno;
            Hodnota = hodnota;
            Atributy = atributy;
            DatovyTyp = datovyTyp;
        }
    }
}
