// Stand-in for the measuring instrument (a device: the pH / turbidity field unit). It builds the
// 34-byte Type01 packets the program decodes (HeaderFormat, RenveLinFormat) and plays a field unit
// against 127.0.0.1:50001. By hand, while the program receives, after `dotnet build stubs/Stubs.csproj`:
//   csharp -r:stubs/bin/Debug/net48/Stubs.dll -e 'Instrument.FieldUnit.Run(12345, 60);'
using System;
using System.Net.Sockets;
using System.Threading;

namespace Instrument
{
    /// <summary>
    /// 計測器の34バイトパケット（Type01）を値から作る。
    /// 0:種別 01H、1:コマンド（ヘッダ 01H／データ 21H）、22-23:日付（日5bit・月4bit・年-2000 7bit）、
    /// 24-27:時刻（0.1秒4bit・秒・分 各6bit・時5bit、下位11bitは空き）、28-29:シリアル、31:0～30のXOR。
    /// 数値はリトルエンディアン。.eldファイルはこのパケットを続けて並べたもの。
    /// </summary>
    public static class Packet
    {
        /// <summary>パケット長</summary>
        public const int Length = 34;

        /// <summary>
        /// ヘッダパケット。pHの上限・下限は0.1単位で、濁度規制値はそのまま、レンジ種別は0:0～100 1:0～500。
        /// </summary>
        public static byte[] Header(int serial, decimal phHigh, decimal phLow, int dkLimit, byte rangeType, DateTime time)
        {
            byte[] buf = New(0x01, serial, time);
            Word(buf, 4, (int)(phHigh * 10));
            Word(buf, 8, (int)(phLow * 10));
            buf[11] = rangeType;
            Word(buf, 12, dkLimit);
            return Sum(buf);
        }

        /// <summary>
        /// データパケット。状態は上位4bit（例 10H）、メンテナンスは下位2bitが読まれる。
        /// </summary>
        public static byte[] Data(int serial, decimal ph, int dk, byte phStatus, byte dkStatus, byte maintenance, DateTime time)
        {
            byte[] buf = New(0x21, serial, time);
            buf[3] = phStatus;
            Word(buf, 4, (int)(ph * 10));
            buf[11] = dkStatus;
            Word(buf, 12, dk);
            buf[15] = maintenance;
            return Sum(buf);
        }

        private static byte[] New(byte command, int serial, DateTime t)
        {
            byte[] buf = new byte[Length];
            buf[0] = 0x01;
            buf[1] = command;
            Word(buf, 22, t.Day | t.Month << 5 | (t.Year - 2000) << 9);
            uint time = (uint)(t.Millisecond / 100 << 11 | t.Second << 15 | t.Minute << 21) | (uint)t.Hour << 27;
            Word(buf, 24, (int)(time & 0xFFFF));
            Word(buf, 26, (int)(time >> 16));
            Word(buf, 28, serial);
            return buf;
        }

        private static void Word(byte[] buf, int offset, int value)
        {
            buf[offset] = (byte)value;
            buf[offset + 1] = (byte)(value >> 8);
        }

        private static byte[] Sum(byte[] buf)
        {
            for (int i = 0; i < 31; i++)
            {
                buf[31] ^= buf[i];
            }
            return buf;
        }
    }

    /// <summary>
    /// 現場の計測器として127.0.0.1へ接続し、ヘッダを送ってACKを待ち、データを1パケットずつ送る。
    /// </summary>
    public sealed class FieldUnit : IDisposable
    {
        private readonly TcpClient _client;
        private readonly NetworkStream _stream;

        /// <summary>127.0.0.1:portへ接続する</summary>
        public FieldUnit(int port = 50001)
        {
            _client = new TcpClient("127.0.0.1", port);
            _stream = _client.GetStream();
            _stream.ReadTimeout = 3000;
        }

        /// <summary>ヘッダを送り、34バイトの応答を返す（3秒以内に来なければnull）。応答の2バイト目が06HならACK。</summary>
        public byte[] SendHeader(byte[] header)
        {
            Send(header);
            byte[] res = new byte[Packet.Length];
            try
            {
                for (int n = 0, r; n < res.Length; n += r)
                {
                    r = _stream.Read(res, n, res.Length - n);
                    if (r == 0) return null;
                }
            }
            catch (System.IO.IOException)
            {
                return null;
            }
            return res;
        }

        /// <summary>1パケットを1回の書き込みで送る</summary>
        public void Send(byte[] packet)
        {
            _stream.Write(packet, 0, packet.Length);
        }

        public void Dispose()
        {
            _client.Close();
        }

        /// <summary>
        /// 手動実行用：規制値 pH 8.6／5.8・濁度 25 のヘッダを送り、1秒ごとにcount件の測定値を送る。
        /// </summary>
        public static void Run(int serial, int count)
        {
            using (FieldUnit unit = new FieldUnit())
            {
                byte[] ack = unit.SendHeader(Packet.Header(serial, 8.6m, 5.8m, 25, 0, DateTime.Now));
                Console.WriteLine(ack != null && ack[2] == 0x06 ? "ACK" : "no ACK");
                if (ack == null) return;
                for (int i = 0; i < count; i++)
                {
                    decimal ph = 7.0m + (decimal)Math.Round(1.8 * Math.Sin(i / 5.0), 1);
                    int dk = 10 + i % 20;
                    unit.Send(Packet.Data(serial, ph, dk, (byte)(i % 10 < 3 ? 0x10 : 0), 0, (byte)(i % 15 < 2 ? 1 : 0), DateTime.Now));
                    Console.WriteLine("pH {0} DK {1}", ph, dk);
                    Thread.Sleep(1000);
                }
            }
        }
    }
}
