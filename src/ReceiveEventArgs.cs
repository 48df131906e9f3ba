/*
 * Carries either a text message or the raw bytes of one received datagram between the UDP layer,
 * CommandClass and the settings forms.
 */
using System;

namespace TP_L
{
    /// <summary>
    /// 受信イベントデータ: メッセージ文字列 (eventData) または受信した1パケット (eventByteData)
    /// </summary>
    public class ReceiveEventArgs : EventArgs
    {
        /// <summary>
        /// Each instance sets exactly one of these two fields; the other stays null.
        /// </summary>
        private string data;
        private byte[] byteData;

        public string eventData
        {
            get { return data; }
        }

        public byte[] eventByteData
        {
            get { return byteData; }
        }

        public ReceiveEventArgs(string inData)
        {
            data = inData;
        }

        public ReceiveEventArgs(byte[] inByteData)
        {
            // The datagram array is kept by reference.
            byteData = inByteData;
        }
    }
}
