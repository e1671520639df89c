// Stand-in for the actuator's control board, for the tests and for trying the program here: one board
// register (name, data type, attribute flags, value) and how its value travels in frames.
using System;
using System.Linq;
using System.Text;

namespace DeskaStandIn
{
    class Registr
    {
        // Data types as the 0x41 reply carries them (Data[2]).
        public const byte Bool = 0x11, Byte = 0x01, SByte = 0x81, UShort = 0x02, Short = 0x82, UInt = 0x04,
            Int = 0x84, ULong = 0x08, Long = 0x88, Float = 0x44, Double = 0x48, Text = 0x78;

        // Attribute byte of the 0x46 reply (Data[4]): bit 0 = C, bit 1 = R, bit 2 = E, bit 3 = S, the
        // four columns the program shows. C constant, R read-only (the board sets it), E may be stored
        // in EEPROM (Save Data), S a write starts an action. C or R makes a write refused.
        public const byte C = 0x01, R = 0x02, E = 0x04, S = 0x08;

        public int Index { get; }
        public string Jmeno { get; }
        public byte Typ { get; }
        public byte Atributy { get; }
        public object Hodnota { get; set; }

        public Registr(int index, string jmeno, byte typ, byte atributy, object hodnota)
        {
            Index = index;
            Jmeno = jmeno;
            Typ = typ;
            Atributy = atributy;
            Hodnota = Preved(hodnota, typ);
        }

        public bool JenCteni => (Atributy & (C | R)) != 0;

        public static int Delka(byte typ)
        {
            switch (typ)
            {
                case Bool: case Byte: case SByte: return 1;
                case UShort: case Short: return 2;
                case UInt: case Int: case Float: return 4;
                default: return 8;
            }
        }

        /// <summary>Any number (or bool, or text) to the .NET type that the data type stands for.</summary>
        public static object Preved(object hodnota, byte typ)
        {
            switch (typ)
            {
                case Bool: return Convert.ToBoolean(hodnota);
                case Byte: return Convert.ToByte(hodnota);
                case SByte: return Convert.ToSByte(hodnota);
                case UShort: return Convert.ToUInt16(hodnota);
                case Short: return Convert.ToInt16(hodnota);
                case UInt: return Convert.ToUInt32(hodnota);
                case Int: return Convert.ToInt32(hodnota);
                case ULong: return Convert.ToUInt64(hodnota);
                case Long: return Convert.ToInt64(hodnota);
                case Float: return Convert.ToSingle(hodnota);
                case Double: return Convert.ToDouble(hodnota);
                default: return Convert.ToString(hodnota);
            }
        }

        /// <summary>
        /// The value as it travels: big-endian. Text is 8 bytes, kept like a number whose lowest byte
        /// is the first character, so it travels reversed with the NUL padding first (the same order
        /// as the names in 0x45 replies and as the program sends text).
        /// </summary>
        public byte[] HodnotaBajty()
        {
            byte[] b;
            switch (Typ)
            {
                case Bool: return new byte[] { (byte)((bool)Hodnota ? 0xFF : 0x00) };
                case Byte: return new byte[] { (byte)Hodnota };
                case SByte: return new byte[] { (byte)(sbyte)Hodnota };
                case UShort: b = BitConverter.GetBytes((ushort)Hodnota); break;
                case Short: b = BitConverter.GetBytes((short)Hodnota); break;
                case UInt: b = BitConverter.GetBytes((uint)Hodnota); break;
                case Int: b = BitConverter.GetBytes((int)Hodnota); break;
                case ULong: b = BitConverter.GetBytes((ulong)Hodnota); break;
                case Long: b = BitConverter.GetBytes((long)Hodnota); break;
                case Float: b = BitConverter.GetBytes((float)Hodnota); break;
                case Double: b = BitConverter.GetBytes((double)Hodnota); break;
                default:
                    b = new byte[8];
                    Encoding.UTF8.GetBytes((string)Hodnota).CopyTo(b, 0);
                    break;
            }
            return b.Reverse().ToArray();
        }

        /// <summary>
        /// A written value (big-endian, as the program's WriteRegister lays it out) to the register's
        /// type. The refusal code when its length does not fit the type, or a bool is neither 0xFF nor
        /// 0x00; 0 when it fits.
        /// </summary>
        public byte Dekoduj(byte[] data, out object hodnota)
        {
            hodnota = null;
            if (Typ == Text)
            {
                if (data.Length < 1 || data.Length > 8)
                    return Protokol.ChybaDelka;
                hodnota = Encoding.UTF8.GetString(data.Reverse().ToArray()).TrimEnd('\0');
                return 0;
            }
            if (data.Length != Delka(Typ))
                return Protokol.ChybaDelka;
            byte[] b = data.Reverse().ToArray();
            switch (Typ)
            {
                case Bool:
                    if (data[0] != 0xFF && data[0] != 0x00)
                        return Protokol.ChybaHodnota;
                    hodnota = data[0] == 0xFF;
                    break;
                case Byte: hodnota = data[0]; break;
                case SByte: hodnota = (sbyte)data[0]; break;
                case UShort: hodnota = BitConverter.ToUInt16(b, 0); break;
                case Short: hodnota = BitConverter.ToInt16(b, 0); break;
                case UInt: hodnota = BitConverter.ToUInt32(b, 0); break;
                case Int: hodnota = BitConverter.ToInt32(b, 0); break;
                case ULong: hodnota = BitConverter.ToUInt64(b, 0); break;
                case Long: hodnota = BitConverter.ToInt64(b, 0); break;
                case Float: hodnota = BitConverter.ToSingle(b, 0); break;
                default: hodnota = BitConverter.ToDouble(b, 0); break;
            }
            return 0;
        }

        /// <summary>
        /// The name as the 0x45 reply carries it: one byte a character, reversed. The degree sign is
        /// the single byte 0xB0 (Latin-1), which the program decodes alone to U+FFFD and shows as '°'.
        /// </summary>
        public byte[] JmenoBajty()
        {
            return Encoding.GetEncoding("iso-8859-1").GetBytes(Jmeno).Reverse().ToArray();
        }
    }
}
