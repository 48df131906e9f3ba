// SensorStandIn: a stand-in for the thermal array sensor box, for running and testing TP_L
// without hardware. It is NOT the real firmware and knows nothing the program does not already
// show: it plays one box on 127.0.0.1 at a given UDP port, answers any sensor number by the wire
// rules that CommandClass sends and reads, keeps what is written per sensor and command, streams a
// synthetic image (a warm spot moving over a cooler field) while enabled, sets the alarm status
// bits from the stored alarm settings, and keeps an alarm image when alarm 1 (or 2) turns on.
//
// Run:   mono SensorStandIn.exe <port>        (Enter or kill to stop)
// Host:  var s = new SensorStandIn(port); s.Start(); ... s.Stop();

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TP_L.Stubs
{
    public class SensorStandIn
    {
        public const int Width = 48;
        public const int Height = 47;
        public const short FieldValue = 250;
        public const short PeakValue = 380;
        public const int SpotY = 16;
        public const int FrameIntervalMs = 250;
        public string FirmwareRevision { get; set; } = "7.00";

        private class SensorState
        {
            public Dictionary<byte, byte[]> Stored = new Dictionary<byte, byte[]>();
            public byte[] AlarmSettings;
            public IPEndPoint StreamTo;
            public byte Status;
            public byte Latched;
            public short[,] AlarmImage;

            /// <summary>
            /// Settings a new box reads back before anything is written, each within the range
            /// the dialogs accept: the alarm information (0xF1, 0xF3: whole sensor as area,
            /// thresholds 38.0 in tenths, no output, change-rate time 60), the screening
            /// parameters (0xAF: off, counts 3 and 5, 38.0 / 36.5, cuts 45.0 / 25.0), the
            /// sampling count 4 (0x03), emissivity 1.0 (0x97) and self-reset on (0x69).
            /// </summary>
            public SensorState()
            {
                Default(0xF1, 20, 7, 1, 10, 1, 11, 48, 12, 1, 13, 47, 14, 1, 15, 124, 16, 1, 17, 124, 19, 1, 20, 5);
                Default(0xF3, 60, 7, 1, 10, 17, 14, 1, 15, 124, 16, 1, 17, 124, 19, 1, 20, 5, 27, 60, 32, 1, 33, 48, 34, 1, 35, 47);
                Default(0xAF, 26, 11, 3, 12, 1, 13, 124, 14, 1, 15, 109, 16, 5, 17, 1, 18, 1, 20, 1, 22, 16, 23, 11, 24, 33, 25, 37, 26, 1, 27, 194, 28, 0, 29, 250);
                Default(0x03, 10, 10, 4);
                Default(0x97, 10, 10, 0x3F, 11, 0x80);
                Default(0x69, 10, 10, 2);
            }

            /// <summary>Stores the body [7..3+L] of a code from (wire offset, value) pairs.</summary>
            private void Default(byte code, int len, params int[] offsetValue)
            {
                byte[] body = new byte[len - 3];
                for (int i = 0; i < offsetValue.Length; i += 2)
                {
                    body[offsetValue[i] - 7] = (byte)offsetValue[i + 1];
                }
                Stored[code] = body;
            }
        }

        private readonly object sync = new object();
        private readonly Dictionary<byte, SensorState> sensors = new Dictionary<byte, SensorState>();
        private readonly ManualResetEvent stopEvent = new ManualResetEvent(false);
        private readonly UdpClient udp;
        private readonly int port;
        private Thread receiveThread;
        private Thread streamThread;
        private volatile bool running;
        private int frameNo;

        public SensorStandIn(int port)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            this.port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        }

        /// <summary>The port it listens on (the bound one when constructed with port 0).</summary>
        public int Port
        {
            get { return port; }
        }

        public void Start()
        {
            if (running)
            {
                return;
            }
            running = true;
            stopEvent.Reset();
            receiveThread = new Thread(ReceiveLoop) { IsBackground = true, Name = "SensorStandIn receive" };
            streamThread = new Thread(StreamLoop) { IsBackground = true, Name = "SensorStandIn frames" };
            receiveThread.Start();
            streamThread.Start();
        }

        /// <summary>Stops both threads and closes the socket; an instance is not restarted.</summary>
        public void Stop()
        {
            running = false;
            stopEvent.Set();
            udp.Close();
            if (receiveThread != null && receiveThread != Thread.CurrentThread)
            {
                receiveThread.Join(2000);
            }
            if (streamThread != null && streamThread != Thread.CurrentThread)
            {
                streamThread.Join(2000);
            }
        }

        public static void Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("usage: mono SensorStandIn.exe <port>");
                return;
            }
            SensorStandIn standIn = new SensorStandIn(port);
            standIn.Start();
            Console.WriteLine("Sensor stand-in (not real firmware) listening on 127.0.0.1:" + standIn.Port + "; Enter stops it.");
            if (Console.ReadLine() == null)
            {
                Thread.Sleep(Timeout.Infinite);
            }
            standIn.Stop();
        }

        /// <summary>
        /// Column of the warm spot's centre: it runs from x=8 to x=39 and back, one cell per
        /// frame (a 64-frame cycle), shifted by 5 frames per sensor number.
        /// </summary>
        public static int SpotX(byte sensorNo, int frameNo)
        {
            int p = ((frameNo + 5 * sensorNo) % 64 + 64) % 64;
            return p < 32 ? 8 + p : 8 + (63 - p);
        }

        /// <summary>
        /// The synthetic frame in tenths of a degree C, indexed [x 0..47, y 0..46]. Every cell is
        /// 250 (25.0 C) except a round warm spot of radius 5 around (SpotX(sensorNo, frameNo),
        /// SpotY = 16, above the middle row so that an up-down flip shows): there the value is
        /// 250 + 130 * (25 - d2) / 25 (d2 = squared distance in cells), so the single hottest cell
        /// is the centre at 380 (38.0 C).
        /// </summary>
        public static short[,] MakeFrame(byte sensorNo, int frameNo)
        {
            short[,] frame = new short[Width, Height];
            int cx = SpotX(sensorNo, frameNo);
            for (int x = 0; x < Width; x++)
            {
                for (int y = 0; y < Height; y++)
                {
                    int d2 = (x - cx) * (x - cx) + (y - SpotY) * (y - SpotY);
                    int value = FieldValue;
                    if (d2 < 25)
                    {
                        value += (PeakValue - FieldValue) * (25 - d2) / 25;
                    }
                    frame[x, y] = (short)value;
                }
            }
            return frame;
        }

        private void ReceiveLoop()
        {
            while (running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = udp.Receive(ref from);
                    Send(Handle(data, from), from);
                }
                catch (SocketException)
                {
                    // Closed by Stop, or an ICMP "port unreachable" from a vanished client.
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        private void StreamLoop()
        {
            while (!stopEvent.WaitOne(FrameIntervalMs))
            {
                List<KeyValuePair<IPEndPoint, List<byte[]>>> outgoing = new List<KeyValuePair<IPEndPoint, List<byte[]>>>();
                lock (sync)
                {
                    frameNo++;
                    foreach (KeyValuePair<byte, SensorState> pair in sensors)
                    {
                        SensorState st = pair.Value;
                        short[,] frame = MakeFrame(pair.Key, frameNo);
                        UpdateAlarm(st, frame);
                        if (st.StreamTo != null)
                        {
                            outgoing.Add(new KeyValuePair<IPEndPoint, List<byte[]>>(st.StreamTo, FramePackets(0x61, pair.Key, 0, frame, st.Status)));
                        }
                    }
                }
                foreach (KeyValuePair<IPEndPoint, List<byte[]>> item in outgoing)
                {
                    Send(item.Value, item.Key);
                }
            }
        }

        private void Send(List<byte[]> packets, IPEndPoint to)
        {
            foreach (byte[] packet in packets)
            {
                try
                {
                    udp.Send(packet, packet.Length, to);
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        /// <summary>Answers one request; returns the packets to send back (none if it is invalid).</summary>
        private List<byte[]> Handle(byte[] req, IPEndPoint from)
        {
            List<byte[]> replies = new List<byte[]>();
            if (!IsValid(req))
            {
                return replies;
            }
            int len = (req[2] << 8) | req[3];
            byte code = req[4];
            byte sub = req[5];
            byte sensorNo = req[6];
            byte replyCode = (byte)((code == 0x82 || code == 0x62) ? code - 2 : code - 1);
            lock (sync)
            {
                SensorState st;
                if (!sensors.TryGetValue(sensorNo, out st))
                {
                    st = new SensorState();
                    sensors[sensorNo] = st;
                }
                switch (code)
                {
                    case 0x01:
                        byte[] rev = Echo(req, Math.Max(len, 10), replyCode);
                        Encoding.ASCII.GetBytes(FirmwareRevision).CopyTo(rev, 10);
                        replies.Add(Seal(rev));
                        break;
                    case 0x8B:
                        st.StreamTo = sub == 1 ? from : null;
                        replies.Add(Seal(Echo(req, len, replyCode)));
                        break;
                    case 0x07:
                        if (len >= 7 && req[10] == 1)
                        {
                            st.AlarmImage = null;
                        }
                        st.Latched = 0;
                        replies.Add(Seal(Echo(req, len, replyCode)));
                        break;
                    case 0x62:
                        replies.AddRange(FramePackets(0x60, sensorNo, (byte)(st.AlarmImage != null ? 'A' : 0), st.AlarmImage, 0));
                        break;
                    case 0x65:
                        replies.AddRange(FramePackets(0x64, sensorNo, 0, MakeFrame(sensorNo, frameNo), st.Status));
                        break;
                    default:
                        replies.Add(Seal(Generic(st, req, len, replyCode)));
                        break;
                }
            }
            return replies;
        }

        /// <summary>
        /// Write (subcode 1): keep bytes [7..3+L] for this sensor and code, echo. Read (subcode 0):
        /// the request with bytes [7..3+L] replaced by what was last written. 0xF1 / 0xF3 writes
        /// also become the sensor's alarm settings.
        /// </summary>
        private static byte[] Generic(SensorState st, byte[] req, int len, byte replyCode)
        {
            byte[] reply = Echo(req, len, replyCode);
            byte code = req[4];
            int bodyLength = len - 3;
            if (bodyLength <= 0)
            {
                return reply;
            }
            if (req[5] == 1)
            {
                byte[] body = new byte[bodyLength];
                Array.Copy(req, 7, body, 0, bodyLength);
                st.Stored[code] = body;
                if ((code == 0xF1 && len >= 20) || (code == 0xF3 && len >= 48))
                {
                    st.AlarmSettings = (byte[])req.Clone();
                }
            }
            else if (req[5] == 0)
            {
                byte[] stored;
                if (st.Stored.TryGetValue(code, out stored))
                {
                    Array.Copy(stored, 0, reply, 7, Math.Min(stored.Length, bodyLength));
                }
            }
            return reply;
        }

        /// <summary>
        /// Sets the status bits (1 alarm 1, 2 alarm 2) from the stored alarm settings and a frame.
        /// Thresholds at [14..15] / [16..17] are tenths of a degree when [7] (x10 flag) is set,
        /// whole degrees otherwise. Areas are 1-based cells, inclusive: 0xF1 carries one area at
        /// [10..13] (start X, end X, start Y, end Y) for both alarms; 0xF3 carries alarm 1 area A
        /// at [32..35] and alarm 2 area A at [48..51] (left, right, top, bottom), alarm 2 falling
        /// back to alarm 1's area when its own is all zero. Conditions [22] / [23]: 0xFF fires at
        /// or over the threshold (area highest), 0x80 at or below (area lowest), others never.
        /// With [19] = 2 (self-holding) a fired alarm stays on until an alarm reset. When alarm 1
        /// turns on and [21] (image save) is 1 or 3, or alarm 2 turns on and [21] is 2 or 3, the
        /// frame becomes the alarm image.
        /// </summary>
        private static void UpdateAlarm(SensorState st, short[,] frame)
        {
            byte[] a = st.AlarmSettings;
            if (a == null)
            {
                return;
            }
            int scale = a[7] != 0 ? 1 : 10;
            int threshold1 = (short)((a[14] << 8) | a[15]) * scale;
            int threshold2 = (short)((a[16] << 8) | a[17]) * scale;
            int area1 = a[4] == 0xF3 ? 32 : 10;
            int area2 = area1;
            if (a[4] == 0xF3 && (a[48] | a[49] | a[50] | a[51]) != 0)
            {
                area2 = 48;
            }
            byte now = 0;
            if (Fires(frame, a, area1, a[22], threshold1))
            {
                now |= 1;
            }
            if (Fires(frame, a, area2, a[23], threshold2))
            {
                now |= 2;
            }
            if (a[19] == 2)
            {
                st.Latched |= now;
                now |= st.Latched;
            }
            byte turnedOn = (byte)(now & ~st.Status);
            byte save = a[21];
            if (((turnedOn & 1) != 0 && (save == 1 || save == 3)) || ((turnedOn & 2) != 0 && (save == 2 || save == 3)))
            {
                st.AlarmImage = (short[,])frame.Clone();
            }
            st.Status = now;
        }

        private static bool Fires(short[,] frame, byte[] a, int at, byte condition, int threshold)
        {
            if (condition != 0xFF && condition != 0x80)
            {
                return false;
            }
            int x0 = a[at] < 1 ? 0 : Math.Min(a[at] - 1, Width - 1);
            int x1 = (a[at + 1] < 1 || a[at + 1] > Width) ? Width - 1 : a[at + 1] - 1;
            int y0 = a[at + 2] < 1 ? 0 : Math.Min(a[at + 2] - 1, Height - 1);
            int y1 = (a[at + 3] < 1 || a[at + 3] > Height) ? Height - 1 : a[at + 3] - 1;
            int highest = int.MinValue;
            int lowest = int.MaxValue;
            for (int x = Math.Min(x0, x1); x <= Math.Max(x0, x1); x++)
            {
                for (int y = Math.Min(y0, y1); y <= Math.Max(y0, y1); y++)
                {
                    highest = Math.Max(highest, frame[x, y]);
                    lowest = Math.Min(lowest, frame[x, y]);
                }
            }
            return condition == 0xFF ? highest >= threshold : lowest <= threshold;
        }

        /// <summary>
        /// One frame as 48 column packets (L = 108: [10..11] n, [12..111] 50 signed values, rows
        /// 0..46 then 3 padding) and a closing packet n = 48 (L = 15: highest, lowest, mean at
        /// [12..17], status at [18]). Subcode 3, [7] = flag. A null frame sends zeros.
        /// </summary>
        private static List<byte[]> FramePackets(byte code, byte sensorNo, byte flag, short[,] frame, byte status)
        {
            List<byte[]> packets = new List<byte[]>();
            int highest = 0;
            int lowest = 0;
            long sum = 0;
            if (frame != null)
            {
                highest = int.MinValue;
                lowest = int.MaxValue;
            }
            for (int n = 0; n < Width; n++)
            {
                byte[] p = NewPacket(code, sensorNo, flag, 108, n);
                for (int y = 0; y < Height && frame != null; y++)
                {
                    short v = frame[n, y];
                    PutShort(p, 12 + 2 * y, v);
                    highest = Math.Max(highest, v);
                    lowest = Math.Min(lowest, v);
                    sum += v;
                }
                packets.Add(Seal(p));
            }
            byte[] last = NewPacket(code, sensorNo, flag, 15, Width);
            PutShort(last, 12, highest);
            PutShort(last, 14, lowest);
            PutShort(last, 16, (int)Math.Round((double)sum / (Width * Height)));
            last[18] = status;
            packets.Add(Seal(last));
            return packets;
        }

        private static byte[] NewPacket(byte code, byte sensorNo, byte flag, int len, int n)
        {
            byte[] p = new byte[6 + len];
            p[0] = 0x7F;
            p[1] = 0x63;
            p[2] = (byte)(len >> 8);
            p[3] = (byte)len;
            p[4] = code;
            p[5] = 3;
            p[6] = sensorNo;
            p[7] = flag;
            p[10] = (byte)(n >> 8);
            p[11] = (byte)n;
            return p;
        }

        /// <summary>Copy of the request's first 4+L bytes (as a 6+L reply) with the reply code.</summary>
        private static byte[] Echo(byte[] req, int len, byte replyCode)
        {
            int header = (req[2] << 8) | req[3];
            byte[] reply = new byte[6 + len];
            Array.Copy(req, reply, Math.Min(4 + header, 4 + len));
            reply[2] = (byte)(len >> 8);
            reply[3] = (byte)len;
            reply[4] = replyCode;
            return reply;
        }

        /// <summary>Writes the end mark at [4+L] and the XOR of bytes 0..4+L at [5+L].</summary>
        private static byte[] Seal(byte[] p)
        {
            int len = (p[2] << 8) | p[3];
            p[4 + len] = 0x80;
            p[5 + len] = Parity(p, len);
            return p;
        }

        private static byte Parity(byte[] p, int len)
        {
            byte parity = 0;
            for (int i = 0; i <= 4 + len; i++)
            {
                parity ^= p[i];
            }
            return parity;
        }

        private static bool IsValid(byte[] req)
        {
            if (req == null || req.Length < 7 || req[0] != 0x7F || req[1] != 0x63)
            {
                return false;
            }
            int len = (req[2] << 8) | req[3];
            if (len < 3 || req.Length < 6 + len || req[4 + len] != 0x80)
            {
                return false;
            }
            return req[5 + len] == Parity(req, len);
        }

        private static void PutShort(byte[] p, int at, int value)
        {
            p[at] = (byte)((value >> 8) & 0xFF);
            p[at + 1] = (byte)(value & 0xFF);
        }
    }
}
