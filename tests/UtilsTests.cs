/*
 * Tests Utils conversions of responses to command 0x41 and its sequencer command names. Odpoved
 * builds a frame from address 0x01, command 0x41, a type byte, the value bytes and two zero CRC
 * bytes. As a caller would, the tests read the type from the frame, derive the length from the
 * type, and pass both to PrevedData.
 */
using System;
using System.Linq;
using Xunit;

namespace ElektrickePohony.Tests
{
    public class UtilsTests
    {
        private readonly Utils utils = new Utils();

        // Odpověď na 0x41: adresa, příkaz, datový typ, hodnota, dva bajty CRC (Utils je nečte)
        private static byte[] Odpoved(byte typ, string hodnotaHex)
        {
            // Reads the hex text two characters at a time: "0102" becomes bytes 1 and 2.
            var hodnota = Enumerable.Range(0, hodnotaHex.Length / 2).Select(i => Convert.ToByte(hodnotaHex.Substring(i * 2, 2), 16));
            return new byte[] { 0x01, 0x41, typ }.Concat(hodnota).Concat(new byte[] { 0x00, 0x00 }).ToArray();
        }

        // Jako volající: typ z odpovědi, délka podle typu
        [Theory]
        [InlineData(0x11, "FF", true, true)]
        [InlineData(0x11, "00", true, false)]
        [InlineData(0x01, "C8", true, (byte)200)]
        [InlineData(0x81, "FB", true, (sbyte)-5)]
        [InlineData(0x02, "0102", true, (ushort)258)]
        [InlineData(0x02, "0201", false, (ushort)258)]
        [InlineData(0x82, "FFFE", true, (short)-2)]
        [InlineData(0x04, "01020304", true, (uint)0x01020304)]
        [InlineData(0x84, "FFFFFF9C", true, -100)]
        [InlineData(0x08, "0000000100000000", true, (ulong)4294967296)]
        [InlineData(0x88, "FFFFFFFFFFFFFFFE", true, (long)-2)]
        [InlineData(0x44, "3FC00000", true, 1.5f)]
        [InlineData(0x48, "4004000000000000", true, 2.5d)]
        [InlineData(0x78, "6F6C6C6548000000", true, "\0\0\0Hello")]
        [InlineData(0x78, "6948", true, "Hi")]
        public void PrevedDataPodleTypu(byte typ, string hodnotaHex, bool bigEndian, object ocekavano)
        {
            // For example, type 0x02 with "0102" read big-endian gives 258. The same value stored
            // as "0201" gives 258 only when read little-endian.
            var odpoved = Odpoved(typ, hodnotaHex);
            byte datovyTyp = utils.ZiskejDatovyTyp(odpoved);
            Assert.Equal(ocekavano, utils.PrevedData(odpoved, utils.ZiskejDelku(datovyTyp), datovyTyp, bigEndian));
        }

        // Délka a typ 0 se berou z odpovědi; počet registrů se čte jako délka 2, typ 0x02;
        // krátká odpověď a neznámý typ dají null
        [Theory]
        [InlineData(0x84, "FFFFFF9C", 0, 0, -100)]
        [InlineData(0x02, "012C", 2, 0x02, (ushort)300)]
        [InlineData(0x84, "FFFF", 0, 0, null)]
        [InlineData(0x48, "40040000", 8, 0x48, null)]
        [InlineData(0x99, "01020304", 0, 0, null)]
        [InlineData(0x84, "01020304", 4, 0x99, null)]
        public void PrevedDataDelkaATyp(byte typ, string hodnotaHex, int delka, byte typVolani, object ocekavano)
        {
            // With type 0x84 and length 0, the frame "FFFFFF9C" gives -100. "FFFF" is too short
            // for four bytes and gives null. Type 0x48 with length 8 but only four value bytes
            // also gives null.
            Assert.Equal(ocekavano, utils.PrevedData(Odpoved(typ, hodnotaHex), delka, typVolani));
        }

        // Double, který vyjde v exponentovém tvaru, se čte znovu s bajty, jak stojí (jako volající)
        [Fact]
        public void ExponentSeCteZnovu()
        {
            // These are the bytes of 2.5 in reverse order. The default big-endian read gives a
            // value printed with an exponent, and reading again with bigEndian false restores 2.5.
            var odpoved = Odpoved(0x48, "0000000000000440");
            object hodnota = utils.PrevedData(odpoved, 8, 0x48);
            Assert.Contains("E", hodnota.ToString());
            Assert.Equal(2.5d, utils.PrevedData(odpoved, 8, 0x48, false));
        }

        // Float se skládá z Data[3..6] jako hex, nejvyšší bajt první
        [Fact]
        public void FloatZHexu()
        {
            var odpoved = Odpoved(0x44, "C0490FDB");
            // Skips address, command and type, then joins the four value bytes into "C0490FDB".
            string hex = string.Concat(odpoved.Skip(3).Take(4).Select(b => b.ToString("X2")));
            Assert.Equal(-3.1415927f, utils.ConvertHexToSingle(hex));
            Assert.Equal(utils.ConvertHexToSingle(hex), utils.PrevedData(odpoved, 4, 0x44));
        }

        [Theory]
        [InlineData(0x05, new byte[] { 1, 0, 1, 0 })]
        [InlineData(0xFA, new byte[] { 0, 1, 0, 1 })]
        public void AtributyZBajtu(byte atribut, byte[] ocekavano)
        {
            // The four lowest bits are returned lowest first: 0x05 (0101) gives 1,0,1,0 and 0xFA
            // (low nibble 1010) gives 0,1,0,1.
            Assert.Equal(ocekavano, utils.ZiskejAtributy(atribut));
        }

        [Theory]
        [InlineData("NOP", 0)]
        [InlineData("SET_SPEED", 3)]
        [InlineData("END_OF_COMMAND", 255)]
        public void PrikazNazevAKod(string nazev, byte kod)
        {
            // Round trip name to code to name through both the byte[] and the byte overload.
            byte[] bajty = utils.PrikazSekvenceruString2Byte(nazev);
            Assert.Equal(new byte[] { kod }, bajty);
            Assert.Equal(nazev, utils.PrikazSekvenceruByte2String(bajty));
            Assert.Equal(nazev, utils.PrikazSekvenceruByte2String(kod));
        }

        [Fact]
        public void NeznamyPrikaz()
        {
            // An unknown name throws, while an unknown code such as 100 gives null.
            Assert.ThrowsAny<Exception>(() => utils.PrikazSekvenceruString2Byte("RUN_FOREVER"));
            Assert.Null(utils.PrikazSekvenceruByte2String((byte)100));
        }
    }
}
