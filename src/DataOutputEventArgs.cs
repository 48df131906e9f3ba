/*
 * Carries one decoded packet of frame data from CommandClass to its subscribers. Column packets
 * carry a FrameCount column index, a data array and a flag. End-of-frame packets carry FrameCount
 * past the last column and the sensor status. Subscribers such as MainForm choose between these
 * two kinds by comparing FrameCount with SensorDataClass.XSIZE.
 */
using System;

namespace TP_L
{
    /// <summary>
    /// フレームデータ1パケット分のイベントデータ。FrameCount 0～47 は1列分の温度値 (Data)、
    /// 48 はフレームの終わり (Status にセンサのステータス)。
    /// </summary>
    public class DataOutputEventArgs : EventArgs
    {
        /// <summary>
        /// Used by MainForm as an index into its sensor list, so sensor numbers must match list
        /// positions.
        /// </summary>
        private byte sensorNo;
        private int frameCount;
        private int[] data;
        private bool dataFlag;
        private int status;

        public byte SensorNo
        {
            get { return sensorNo; }
        }

        public int FrameCount
        {
            get { return frameCount; }
        }

        /// <summary>
        /// 1列分の値 (0.1℃単位、y = 0～46 の後に詰め物)
        /// </summary>
        public int[] Data
        {
            // Null on end-of-frame events. Readers should touch it only when FrameCount marks a
            // column.
            get { return data; }
        }

        /// <summary>
        /// データあり (警報画像の取得では画像が保存されていたとき true)
        /// </summary>
        public bool DataFlag
        {
            get { return dataFlag; }
        }

        public int Status
        {
            get { return status; }
        }

        /// <summary>
        /// 列データのパケット
        /// </summary>
        public DataOutputEventArgs(byte inSensorNo, int inFrameCount, int[] inData, bool inUnsignedFlag, bool inDataFlag)
        {
            sensorNo = inSensorNo;
            frameCount = inFrameCount;
            // The array is kept by reference, so the sender must not refill it while handlers
            // still read it.
            data = inData;
            dataFlag = inDataFlag;
        }

        /// <summary>
        /// フレームの終わりのパケット (最高, 最低, 平均, ステータス)
        /// </summary>
        public DataOutputEventArgs(byte inSensorNo, int inFrameCount, int inMax, int inMin, int inAve, int inStatus, bool inUnsignedFlag)
        {
            // On events built here, Data stays null and DataFlag stays false, so handlers should
            // read only Status.
            sensorNo = inSensorNo;
            frameCount = inFrameCount;
            status = inStatus;
        }

        /// <summary>
        /// 診断情報つきの終わりのパケット (データ種別 0)
        /// </summary>
        public DataOutputEventArgs(byte inSensorNo, int inFrameCount, int inMax, int inMin, int inAve, int inStatus, bool inUnsignedFlag, byte inDataType, byte inSensorState, double inBlightA, double inBlightB, byte inBlockDefect, byte inSuddenDefect, double[] inTemps, byte inFatalError, byte inSensorStatus, byte inLongDefect, byte inMemoryDefect, byte inTableDefect, byte inRegisterDefect, double inConSense)
            : this(inSensorNo, inFrameCount, inMax, inMin, inAve, inStatus, inUnsignedFlag)
        {
        }

        /// <summary>
        /// 診断情報つきの終わりのパケット (データ種別 1)
        /// </summary>
        public DataOutputEventArgs(byte inSensorNo, int inFrameCount, int inMax, int inMin, int inAve, int inStatus, bool inUnsignedFlag, byte inDataType, byte inState, byte inSubCode, double inBlight1, double inBlight2, double inBlight3, double inBlight4, byte inState2, byte inState3, byte inSensorTable, double[] inTemps, byte inFatalError, byte inSensorStatus, byte inLongDefect, byte inMemoryDefect, byte inTableDefect, byte inRegisterDefect, double inConSense)
            : this(inSensorNo, inFrameCount, inMax, inMin, inAve, inStatus, inUnsignedFlag)
        {
        }
    }
}
