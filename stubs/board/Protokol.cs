// Stand-in for the actuator's control board, for the tests and for trying the program here: the frame
// layer of the board's protocol (shared/PROTOCOL.md) - CRC, frame lengths, reply and refusal frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeskaStandIn
{
    static class Protokol
    {
        public const byte CtiHodnotu = 0x41;
        public const byte ZapisHodnotu = 0x42;
        public const byte CtiSlot = 0x43;
        public const byte ZapisSlot = 0x44;
        public const byte CtiJmeno = 0x45;
        public const byte CtiAtributy = 0x46;
        public const byte CtiLog = 0x0C;

        // Refusal codes: the reply is [address, command | 0x80, code, crc]. For a write (0xC2) the
        // program shows Utils.ChybaKodNaText(code).
        public const byte ChybaNeznamyPrikaz = 0x01;
        public const byte ChybaNeniRegistr = 0x02;
        public const byte ChybaHodnota = 0x03;
        public const byte ChybaJenCteni = 0x04;
        public const byte ChybaDelka = 0x05;
        public const byte ChybaEEPROM = 0x06;

        /// <summary>
        /// CRC-16 as Modbus uses it (start 0xFFFF, reflected polynomial 0xA001) over the first
        /// delka bytes; low byte first, as Deska.VypocitejCRC in the program.
        /// </summary>
        public static byte[] Crc(IList<byte> data, int delka)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < delka; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }

        /// <summary>True when the first delka bytes end with the CRC of the bytes before it.</summary>
        public static bool CrcSedi(IList<byte> data, int delka)
        {
            if (delka < 4 || data.Count < delka)
                return false;
            byte[] crc = Crc(data, delka - 2);
            return data[delka - 2] == crc[0] && data[delka - 1] == crc[1];
        }

        /// <summary>
        /// Length of the complete frame at the start of the buffer; 0 while more bytes are needed
        /// (or the length is known only from the silence after it), -1 when the start is no frame.
        /// delkaHodnoty gives the value length of a write to a register by its type, 0 when only the
        /// silence tells it (text, or no register at that index).
        /// </summary>
        public static int DelkaRamce(List<byte> ramec, Func<int, int> delkaHodnoty)
        {
            int delka;
            switch (ramec[1])
            {
                case CtiHodnotu:
                case CtiSlot:
                case CtiJmeno:
                case CtiAtributy:
                case CtiLog:
                    // address, command, index high, index low, crc, crc
                    delka = 6;
                    break;
                case ZapisSlot:
                    // ... slot high, slot low, command code, four value bytes, crc, crc
                    delka = 11;
                    break;
                case ZapisHodnotu:
                    // ... index high, index low, the value (as long as the register's type), crc, crc
                    if (ramec.Count < 4)
                        return 0;
                    // A write whose value does not fit the type is taken whole at the silence and
                    // refused (0x05).
                    int n = delkaHodnoty((ramec[2] << 8) | ramec[3]);
                    if (n == 0 || ramec.Count < 6 + n || !CrcSedi(ramec, 6 + n))
                        return 0;
                    return 6 + n;
                default:
                    return 0;
            }
            if (ramec.Count < delka)
                return 0;
            return CrcSedi(ramec, delka) ? delka : -1;
        }

        /// <summary>[address, telo..., crcLo, crcHi]</summary>
        public static byte[] Odpoved(byte adresa, params byte[] telo)
        {
            List<byte> odpoved = new List<byte> { adresa };
            odpoved.AddRange(telo);
            odpoved.AddRange(Crc(odpoved, odpoved.Count));
            return odpoved.ToArray();
        }

        /// <summary>Refusal in the Modbus manner: [address, command | 0x80, code, crc].</summary>
        public static byte[] Chyba(byte adresa, byte prikaz, byte kod)
        {
            return Odpoved(adresa, (byte)(prikaz | 0x80), kod);
        }
    }
}
