using System;

namespace ElektrickePohony
{
    // SKELETON - to be replaced (issue 3)
    class Utils
    {
        public byte ZiskejDatovyTyp(byte[] odpoved) { throw new NotImplementedException(); }
        public int ZiskejDelku(byte typ) { throw new NotImplementedException(); }
        public object PrevedData(byte[] odpoved, int delka, byte typ, bool bigEndian = true) { throw new NotImplementedException(); }
        public float ConvertHexToSingle(string hex) { throw new NotImplementedException(); }
        public byte[] ZiskejAtributy(byte atribut) { throw new NotImplementedException(); }
        public string PrikazSekvenceruByte2String(byte kod) { throw new NotImplementedException(); }
        public string PrikazSekvenceruByte2String(byte[] kod) { throw new NotImplementedException(); }
        public byte[] PrikazSekvenceruString2Byte(string nazev) { throw new NotImplementedException(); }
        public string ChybaKodNaText(byte kod, bool cz) { throw new NotImplementedException(); }
        public string LogKodNaText(byte kod) { throw new NotImplementedException(); }
        public string popisRegistru(string jmeno, bool cz) { throw new NotImplementedException(); }
    }
}
