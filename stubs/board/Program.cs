// Stand-in for the actuator's control board (a device this machine lacks), for the tests and for trying
// the program here. It speaks the board's serial protocol (shared/PROTOCOL.md) on its standard input and
// output; start.sh links it to a serial device name through socat. Usage: DeskaStandIn.exe [--adresa N]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace DeskaStandIn
{
    static class Program
    {
        // A frame that stops arriving for this long is taken as whole (or dropped when its CRC is bad).
        const int TichoMs = 20;

        static int Main(string[] args)
        {
            byte adresa = 1;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--adresa" && i + 1 < args.Length)
                    adresa = byte.Parse(args[++i]);
                else
                {
                    Console.Error.WriteLine("Použití / usage: DeskaStandIn.exe [--adresa N]");
                    return 2;
                }
            }

            Deska deska = new Deska(adresa);
            Stream vstup = Console.OpenStandardInput();
            Stream vystup = Console.OpenStandardOutput();

            // The reading thread hands over whatever each read returns, so the main loop can also
            // notice silence between frames.
            BlockingCollection<byte[]> prijate = new BlockingCollection<byte[]>();
            Thread cteni = new Thread(() =>
            {
                byte[] buf = new byte[256];
                int n;
                try
                {
                    while ((n = vstup.Read(buf, 0, buf.Length)) > 0)
                        prijate.Add(buf.Take(n).ToArray());
                }
                catch (IOException) { }
                prijate.CompleteAdding();
            });
            cteni.IsBackground = true;
            cteni.Start();

            List<byte> ramec = new List<byte>();
            while (!prijate.IsCompleted)
            {
                byte[] kus;
                if (prijate.TryTake(out kus, TichoMs))
                {
                    ramec.AddRange(kus);
                    VyberRamce(ramec, deska, vystup);
                }
                else
                {
                    // Silence: what is left is one frame if its CRC says so (an unknown command, or
                    // a write whose length the register's type does not give), otherwise noise is
                    // dropped byte by byte until a frame starts.
                    while (ramec.Count > 0)
                    {
                        if (ramec.Count >= 4 && Protokol.CrcSedi(ramec, ramec.Count))
                        {
                            Odpovez(deska, ramec.ToArray(), vystup);
                            ramec.Clear();
                            break;
                        }
                        ramec.RemoveAt(0);
                        VyberRamce(ramec, deska, vystup);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Takes the complete frames off the front of the buffer and answers them; stops when more
        /// bytes are needed. A start that cannot be a frame loses its first byte, so the next frame is
        /// found again after noise.
        /// </summary>
        static void VyberRamce(List<byte> ramec, Deska deska, Stream vystup)
        {
            while (ramec.Count >= 2)
            {
                int delka = Protokol.DelkaRamce(ramec, deska.DelkaHodnoty);
                if (delka == 0)
                    return;
                if (delka < 0)
                {
                    ramec.RemoveAt(0);
                    continue;
                }
                Odpovez(deska, ramec.Take(delka).ToArray(), vystup);
                ramec.RemoveRange(0, delka);
            }
        }

        static void Odpovez(Deska deska, byte[] ramec, Stream vystup)
        {
            byte[] odpoved;
            try
            {
                odpoved = deska.Zpracuj(ramec);
            }
            catch (Exception ex)
            {
                // The stand-in stays up for the next frame; this one gets no reply.
                Console.Error.WriteLine(ex);
                return;
            }
            if (odpoved == null)
                return;
            // One write per reply, flushed at once: the program reads a reply as one burst.
            vystup.Write(odpoved, 0, odpoved.Length);
            vystup.Flush();
        }
    }
}
