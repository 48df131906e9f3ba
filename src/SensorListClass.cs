using System.Collections;
using System.Net;

namespace TP_L
{
    /// <summary>
    /// センサ (SensorDataClass) の一覧。並び順がセンサ番号。
    /// </summary>
    public class SensorListClass : ArrayList
    {
        /// <summary>
        /// カンマ区切りの IP アドレスから作る
        /// </summary>
        public SensorListClass(string inIPAddresses)
        {
            foreach (string address in inIPAddresses.Split(','))
            {
                Add(new SensorDataClass(Count, IPAddress.Parse(address.Trim())));
            }
        }
    }
}
