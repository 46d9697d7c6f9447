// Stand-in for the PLC. This is not a PLC: it only lets DeviceConnector run on 127.0.0.1.
// It answers SLMP/MC protocol 3E binary frames (random read 0x0403/0000, random write
// 0x1402/0001 bits and 0x1402/0000 words and dwords) from a memory of 16-bit cells, one per
// device code and device number, all 0 at start. Anything else gets a non-zero end code.
// Start: mono PlcStandIn.exe <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PlcStandIn
{
    public class Plc
    {
        private readonly Dictionary<int, ushort> Memory = new Dictionary<int, ushort>();
        private TcpListener Listener;

        public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

        public static void Main(string[] args)
        {
            Plc plc = new Plc();
            plc.Start(int.Parse(args[0]));
            Console.WriteLine("PLC stand-in listening on 127.0.0.1:" + plc.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>127.0.0.1 の指定ポートで待ち受けます(0 なら空きポート)</summary>
        public void Start(int port)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client = Listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] head = new byte[9];
                    while (Read_All(stream, head))
                    {
                        byte[] body = new byte[head[7] | head[8] << 8];
                        if (!Read_All(stream, body))
                            return;
                        int end_code;
                        byte[] data = head[0] == 0x50 && head[1] == 0x00 ? Answer(body, out end_code) : Error(0xC059, out end_code);
                        byte[] reply = new byte[11 + data.Length];
                        reply[0] = 0xD0;
                        Array.Copy(head, 2, reply, 2, 5);
                        reply[7] = (byte)((2 + data.Length) & 0xFF);
                        reply[8] = (byte)((2 + data.Length) >> 8);
                        reply[9] = (byte)(end_code & 0xFF);
                        reply[10] = (byte)(end_code >> 8);
                        data.CopyTo(reply, 11);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        private static bool Read_All(Stream stream, byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
            {
                n = stream.Read(buffer, done, buffer.Length - done);
                if (n == 0)
                    return false;
            }
            return true;
        }

        private static byte[] Error(int code, out int end_code)
        {
            end_code = code;
            return new byte[0];
        }

        /// <summary>body: 監視タイマ(2) コマンド(2) サブコマンド(2) データ</summary>
        private byte[] Answer(byte[] body, out int end_code)
        {
            end_code = 0;
            if (body.Length < 8)
                return Error(0xC061, out end_code);
            int command = body[2] | body[3] << 8;
            int sub = body[4] | body[5] << 8;
            List<byte> data = new List<byte>();
            lock (Memory)
            {
                try
                {
                    if (command == 0x0403 && sub == 0x0000)
                    {
                        int words = body[6], dwords = body[7];
                        for (int i = 0; i < words + dwords; i++)
                        {
                            int cell = Cell(body, 8 + 4 * i);
                            data.AddRange(BitConverter.GetBytes(Read(cell)));
                            if (i >= words)
                                data.AddRange(BitConverter.GetBytes(Read(cell + 1)));
                        }
                    }
                    else if (command == 0x1402 && sub == 0x0001)
                    {
                        // Each bit is stored as a whole cell holding 0 or 1, so a later word read
                        // of that bit device gives 0 or 1, unlike a real PLC, where a word read of
                        // a bit device packs 16 consecutive bits.
                        for (int i = 0, pos = 7; i < body[6]; i++, pos += 5)
                            Memory[Cell(body, pos)] = (ushort)(body[pos + 4] != 0 ? 1 : 0);
                    }
                    else if (command == 0x1402 && sub == 0x0000)
                    {
                        int words = body[6], dwords = body[7], pos = 8;
                        for (int i = 0; i < words; i++, pos += 6)
                            Memory[Cell(body, pos)] = BitConverter.ToUInt16(body, pos + 4);
                        for (int i = 0; i < dwords; i++, pos += 8)
                        {
                            Memory[Cell(body, pos)] = BitConverter.ToUInt16(body, pos + 4);
                            Memory[Cell(body, pos) + 1] = BitConverter.ToUInt16(body, pos + 6);
                        }
                    }
                    else
                        return Error(0xC059, out end_code);
                }
                catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException)
                {
                    return Error(0xC061, out end_code);
                }
            }
            return data.ToArray();
        }

        /// <summary>アドレス: デバイス番号(3byte、下位から) デバイスコード(1byte)</summary>
        private static int Cell(byte[] body, int pos)
        {
            // Any device code and device number is accepted here, unlike a real PLC, which rejects
            // unknown devices and numbers beyond its device range with an error end code.
            return BitConverter.ToInt32(body, pos);
        }

        private ushort Read(int cell)
        {
            ushort value;
            return Memory.TryGetValue(cell, out value) ? value : (ushort)0;
        }
    }
}
