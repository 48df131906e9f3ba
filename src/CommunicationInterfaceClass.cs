/*
 * Sends UDP datagrams to one sensor address at a time and receives replies on a background thread.
 * Callers set InIPAddress before each send, because one socket and one target address serve all
 * sensors. The receive loop hands every datagram to the CommandClass singleton, so CommandClass
 * handlers run on the receive thread and not on the UI thread. close ends the loop by setting the
 * flag and closing the socket.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TP_L
{
    /// <summary>
    /// センサとの UDP 通信。InIPAddress の設定ポートへ送信し、受信スレッドが受け取った
    /// パケットを CommandClass.dataReflesh に渡す。
    /// </summary>
    public class CommunicationInterfaceClass
    {
        private UdpClient udpClient;
        private int port;
        /// <summary>
        /// volatile so the receive thread sees the flag set by close on another thread.
        /// </summary>
        private volatile bool closeFlag;

        public IPAddress InIPAddress { get; set; }

        public CommunicationInterfaceClass(int inPort)
        {
            port = inPort;
            // Port 0 lets the system pick the local port. Replies come back to that port, not to
            // the configured one.
            udpClient = new UdpClient(0);
            Thread receiveThread = new Thread(receiveMethod);
            // A background thread does not keep the process alive after the main form closes.
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        /// <summary>
        /// 送信できたとき true
        /// </summary>
        public bool send(byte[] inData)
        {
            try
            {
                // If InIPAddress is null, the IPEndPoint constructor throws, and the catch turns
                // that into false. True means every byte was handed to the socket; it does not
                // mean the sensor received them.
                return udpClient.Send(inData, inData.Length, new IPEndPoint(InIPAddress, port)) == inData.Length;
            }
            catch (Exception ex)
            {
                Console.WriteLine("send:" + ex.Message);
                return false;
            }
        }

        private void receiveMethod()
        {
            // Receive overwrites this with each sender's address, and no filtering follows, so
            // datagrams from any host are passed on.
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (!closeFlag)
            {
                byte[] data;
                try
                {
                    data = udpClient.Receive(ref remote);
                }
                catch (SocketException)
                {
                    // 相手がいない (ICMP port unreachable) ときも受信を続ける
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                // This runs synchronously on the receive thread, so a slow handler delays the next
                // Receive.
                CommandClass.Instance.dataReflesh(this, new ReceiveEventArgs(data));
            }
        }

        public void close()
        {
            closeFlag = true;
            udpClient.Close();
        }
    }
}
