using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;

using System.Threading.Tasks;

namespace ElektrickePohony
{
    class Deska
    {
        SerialPort port = new SerialPort();
        Form1 form1;

        byte deskaAdresa;

        public List<byte> Data { get; private set; }

        public bool DataPripravena { get; private set; }
        public bool DataChyba { get; private set; }
        public bool konstruktorZavolan { get; private set; }

        byte[] CRC = new byte[2];

        int pocetPokusuCRC;

        byte[] posledniPrikaz;
        bool maCekat;
        int cekaniCas;

        bool spatnyTelegram;

        Utils utils = new Utils();

        public string ChybaMsg { get; private set; }

        public Deska(string usb_port, byte deskaAdresa, int baudy, Form1 rodic)
        {
            this.DataPripravena = true;
            this.DataChyba = false;
            konstruktorZavolan = true;

            Data = new List<byte>()
            {
                0x11,
                0x42
            };

            // 8 data bits, no parity, one stop bit. Reads and writes time out after one second.
            port = new SerialPort(usb_port, baudy, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.RtsEnable = false;

            port.ReadTimeout = 1000;
            port.WriteTimeout = 1000;

            DataPripravena = false;
            DataChyba = false;

            port.DataReceived += UdalostDataRecieved;
            port.ErrorReceived += Port_ErrorReceived;

            // If opening fails, the method returns before the address and form are stored. Later
            // sends then end in the catch and set DataChyba.
            try
            {
                port.Open();
            }
            catch (Exception fail)
            {
                ChybaMsg = fail.Message;
                port.Close();
                DataChyba = true;
                return;
            }

            this.deskaAdresa = deskaAdresa;
            this.form1 = rodic;

            // Mono DataReceived nevyvolává, proto tam příchozí bajty hlídá vlastní vlákno. Skončí
            // spolu s portem, který si drží, i když Dekonstruktor pole port vynuluje, nebo když
            // čtení z portu selže (deska odpojena), aby se smyčka netočila naprázdno.
            if (Type.GetType("Mono.Runtime") != null)
            {
                SerialPort hlidanyPort = port;
                new Thread(() =>
                {
                    while (hlidanyPort.IsOpen)
                    {
                        int pocetBajtu;
                        try
                        {
                            pocetBajtu = hlidanyPort.BytesToRead;
                        }
                        catch (Exception)
                        {
                            break;
                        }
                        try
                        {
                            if (pocetBajtu > 0)
                            {
                                // Krátké čekání, aby se celá odpověď přečetla najednou
                                Thread.Sleep(5);
                                UdalostDataRecieved(hlidanyPort, null);
                            }
                            else
                                Thread.Sleep(1);
                        }
                        catch (Exception) { }
                    }
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Line errors only set the flag. The current reply is still processed by the data event.
        /// </summary>
        void Port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            DataChyba = true;
        }


        public void Dekonstruktor()
        {
            // This guard makes repeated calls harmless. After the first call the port is null and
            // the flag is false.
            if (!konstruktorZavolan)
                return;

            if (port.IsOpen)
                port.Close();

            port = null;

            DataPripravena = false;
            DataChyba = false;
            konstruktorZavolan = false;
        }

        /// <summary>
        /// Hlavní funkce
        /// </summary>
        /// <param name="cmd">cmd Data, bez adresy a crc - jen pouze commendy - čisté data příkazové</param>
        public void PosliDataAZpracujOdpoved(byte[] cmd, bool povoleniCekat = false, int cekaniCas = 50)
        {
            // Clearing the ready flag and the buffer before sending means readers wait for this
            // command's reply.
            DataPripravena = false;

            maCekat = povoleniCekat;
            this.cekaniCas = cekaniCas;

            ChybaMsg = "";
            Data.Clear();

            try
            {
                byte[] cmd_fin = cmd.Prepend(deskaAdresa).ToArray();

                byte[] pole_crc = this.VypocitejCRC(cmd_fin);

                cmd_fin = cmd_fin.Append(pole_crc[0]).ToArray();
                cmd_fin = cmd_fin.Append(pole_crc[1]).ToArray();

                this.posledniPrikaz = cmd_fin;

                // The short pause spaces this frame from the previous traffic on the line.
                Thread.Sleep(2);
                port.Write(cmd_fin, 0, cmd_fin.Length);

                // Audit writes run on the thread pool so that logging does not delay the serial
                // exchange.
                if(form1.nastaveni.Get<bool>("komZapisDoAuditu") == true)
                {
                    Task.Run(() => { form1.ZapisDoAuditu(DateTime.Now.ToString("HH:mm:ss"), true, cmd_fin); });
                }


            }
            catch (Exception)
            {

                DataChyba = true;
                DataPripravena = true;
            }

        }

        /// <summary>
        /// FUNKCE na překomponování dat na list bytů a provedení kontroly
        /// </summary>
        public void UdalostDataRecieved(object sender, SerialDataReceivedEventArgs e)
        {

            // The optional wait lets the rest of the frame arrive, so one event reads the whole
            // reply instead of a fragment.
            if (this.maCekat)
                Thread.Sleep(this.cekaniCas);

            spatnyTelegram = false;
            DataPripravena = false;
            DataChyba = false;

            while (port.BytesToRead > 0)
            {
                this.Data.Add((byte)port.ReadByte());
            }


            if (Data.Count == 0)
                spatnyTelegram = true;
            else
            {
                // druha vec, kontrola adresy
                if (this.Data[0] != this.deskaAdresa)
                    spatnyTelegram = true;


                // The audit runs later on the thread pool, so it gets a copy of this reply.
                byte[] prijato = Data.ToArray();

                // povinně musí být víc jak dva byty v návratu
                if (Data.Count > 2)
                {
                    // Toto je Error navrat
                    if (Data[1] == 1 || Data[1] == 2 || Data[1] == 3 || Data[1] == 4 || Data[1] == 0x80 || Data[1] == 0xC2)
                    {
                        if (Data[1] == 0xC2)
                            ChybaMsg = utils.ChybaKodNaText(Data[2], form1.bCZ);

                        // valim error :)
                        DataChyba = true;
                        DataPripravena = true;

                        if (form1.nastaveni.Get<bool>("komZapisDoAuditu") == true && form1.nastaveni.Get<bool>("komZapisChybDoAuditu") == true)
                            Task.Run(() => { form1.ZapisDoAuditu(DateTime.Now.ToString("HH:mm:ss"), false, prijato); });

                        return;
                    }
                }

                // zapis audit průběžných dat CQ2 a CQ4 deska
                if (form1.nastaveni.Get<bool>("komZapisDoAuditu") == true)
                {
                    // 20-byte replies with zero at positions 3 and 17 are logged only when error
                    // logging is also enabled. Every other reply is logged whenever auditing is
                    // on.
                    if (Data.Count == 20 && Data[3] == 0 && Data[17] == 0)
                    {
                        if (form1.nastaveni.Get<bool>("komZapisChybDoAuditu") == true)
                            Task.Run(() => { form1.ZapisDoAuditu(DateTime.Now.ToString("HH:mm:ss"), false, prijato); });
                    }
                    else
                        Task.Run(() => { form1.ZapisDoAuditu(DateTime.Now.ToString("HH:mm:ss"), false, prijato); });
                }

                List<byte> bezCRC = new List<byte>();

                // The CRC covers every byte except the last two, which hold the received CRC.
                for (int i = 0; i < Data.Count - 2; i++)
                {
                    bezCRC.Add(Data[i]);
                }


                CRC = VypocitejCRC(bezCRC.ToArray());
            }




            try
            {
                // An empty reply is already marked bad, so the short-circuit stops the indexing of
                // Data from running. A reply that fails the address or CRC check is resent after
                // 50 ms, up to 25 times. On the 25th failure the counter is reset and execution
                // falls through to set DataPripravena with DataChyba raised.
                if (spatnyTelegram || CRC[0] != Data[Data.Count - 2] || CRC[1] != Data[Data.Count - 1])
                {
                    if(this.pocetPokusuCRC == 25)
                    {
                        DataChyba = true;
                        this.pocetPokusuCRC = 0;
                        this.spatnyTelegram = false;
                    }
                    else
                    {
                        Thread.Sleep(50);
                        this.pocetPokusuCRC++;
                        // The stored frame already includes the address and CRC, so it is resent
                        // unchanged; the bad reply is dropped so the new one is not appended to
                        // it. DataPripravena stays false until a good reply or the retry limit.
                        Data.Clear();
                        port.Write(this.posledniPrikaz, 0, this.posledniPrikaz.Length);

                        // zapis audit průběžných dat CQ2 a CQ4 deska - znovu_TX_
                        if (form1.nastaveni.Get<bool>("komZapisDoAuditu") == true)
                            Task.Run(() => { form1.ZapisDoAuditu(DateTime.Now.ToString("HH:mm:ss"), true, posledniPrikaz, true); });

                        return;
                    }
                    
                }
            }
            catch (Exception)
            {
                // A reply too short to hold a CRC, or a resend that could not be written
                DataChyba = true;
            }
           


            this.pocetPokusuCRC = 0;
            DataPripravena = true;


        }


        /// <summary>
        /// Funkce na výpočet CRC, vstupem je pole byte's a výstup je pole byte's
        /// </summary>
        /// <param name="data_">Byte array dat</param>
        /// <returns>Vrací pole byte's</returns>
        private byte[] VypocitejCRC(byte[] data_)
        {
            // CRC-16 as used by Modbus: start value 0xFFFF and reflected polynomial 0xA001.
            ushort u16CRC = 0xFFFF;

            for (int i = 0; i < data_.Length; i++)
            {
                u16CRC = (ushort)(u16CRC ^ data_[i]);

                for (int j = 0; j < 8; j++)
                {
                    if ((u16CRC & 0x0001) != 0)
                    {
                        u16CRC >>= 1;
                        u16CRC ^= 0xA001;
                    }
                    else u16CRC >>= 1;
                }
            }

            byte high, low;
            high = (Byte)(u16CRC >> 8);
            low = (Byte)(u16CRC & 0xff);

            // The low byte comes first, matching the order in which the reply's last two bytes are
            // compared.
            return new byte[] { low, high };
        }
    }
}
