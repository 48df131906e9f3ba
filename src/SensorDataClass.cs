/*
 * Holds one sensor's latest image and turns the received columns into a displayable frame.
 * setColumn stores each column, given in tenths of a degree, into receiveTemp. setFrame then
 * pushes that frame into a 10-deep history, applies the optional frame average, median and
 * smoothing filters in the sensor's orientation and in Celsius, and lets toDisplayTemp flip the
 * frame and convert units. Finally it publishes SensorTemp, SensorBmp and AlarmStatus. A 250 ms
 * timer is created here but not started, and each tick requests one frame for this sensor.
 */
using System;
using System.Drawing;
using System.Net;

namespace TP_L
{
    /// <summary>
    /// センサ1台分のデータ。受信した列を集め、フレームの終わりで画像処理をして SensorTemp と
    /// SensorBmp (センサと同じ 48x47、表示側で 4 倍に拡大) を作る。
    /// </summary>
    public class SensorDataClass
    {
        public const int XSIZE = 48;
        public const int YSIZE = 47;

        /// <summary>
        /// This buffer is reused across frames and never cleared, so a column that is not received
        /// again keeps its previous values.
        /// </summary>
        private double[,] receiveTemp = new double[XSIZE, YSIZE];

        public int SensorNo { get; set; }
        public IPAddress SensorIP { get; set; }

        /// <summary>
        /// 画像処理後の温度 (CurrentTempScaleType の単位)
        /// </summary>
        public double[,] SensorTemp { get; set; }
        /// <summary>
        /// 過去の受信フレーム [x, y, k] (k = 0 が最新、センサの向きで℃)
        /// </summary>
        public double[,,] SensorTempData { get; set; }
        public Bitmap SensorBmp { get; set; }
        /// <summary>
        /// 1:警報1 2:警報2
        /// </summary>
        public int AlarmStatus { get; set; }
        /// <summary>
        /// 0:なし 1:上下反転 2:左右反転 3:上下左右反転
        /// </summary>
        public int RotNo { get; set; }
        /// <summary>
        /// 0:℃ 1:℉ 2:K
        /// </summary>
        public int CurrentTempScaleType { get; set; }
        public bool RunButtonFlag { get; set; }
        /// <summary>
        /// フレームデータ要求のポーリング (1回で1フレーム)
        /// </summary>
        public System.Timers.Timer FrameDataRequestTimer { get; set; }
        public bool FrameDataRequestTimerStatus { get; set; }
        public bool FrameAveFlag { get; set; }
        public int AverageCount { get; set; }
        public bool SmoothFlag { get; set; }
        public bool MedianFlag { get; set; }
        public bool TransFlag { get; set; }

        // センサが最後に報告したスクリーニングパラメータ
        public byte sc_ONOFFflg { get; set; }
        public byte sc_MovingAverageFrequency { get; set; }
        public byte sc_MedianTableValue { get; set; }
        public byte sc_FrameDataOutPutFrequency { get; set; }

        public SensorDataClass(int inSensorNo, IPAddress inSensorIP)
        {
            SensorNo = inSensorNo;
            SensorIP = inSensorIP;
            SensorTemp = new double[XSIZE, YSIZE];
            // The third dimension, 10, is the history depth. AverageCount must not exceed it, or
            // frameAverage indexes past the end.
            SensorTempData = new double[XSIZE, YSIZE, 10];
            AverageCount = 2;
            CurrentTempScaleType = Properties.Settings.Default.softUnit;
            // Elapsed runs every 250 ms once the timer is started. Each tick points the shared
            // CommandClass at this sensor's IP and sends one frame request.
            FrameDataRequestTimer = new System.Timers.Timer(250);
            FrameDataRequestTimer.Elapsed += delegate
            {
                CommandClass command = CommandClass.Instance;
                command.SendIPAddress = SensorIP;
                command.getFrameDataRequestCommand((byte)SensorNo);
                command.frameDataRequestSendMethod();
            };
        }

        /// <summary>
        /// 1列分 (x) の受信値 (0.1℃単位) を保持する
        /// </summary>
        public void setColumn(int x, int[] inData)
        {
            for (int y = 0; y < YSIZE; y++)
            {
                // Example: a received value of 253 becomes 25.3 ℃. inData must hold at least 47
                // values, and x must lie in 0..47.
                receiveTemp[x, y] = inData[y] / 10.0;
            }
        }

        /// <summary>
        /// フレームの終わり: 画像処理 (フレーム平均 → メディアン → 平滑化、センサの向きと℃のまま)、
        /// 単位変換と反転、画像作成、警報状態の更新
        /// </summary>
        public void setFrame(int inStatus)
        {
            // frameAverage runs on every frame, even with averaging off, so the history stays
            // current. The median runs before smoothing when both flags are on.
            double[,] temp = frameAverage(receiveTemp);
            if (MedianFlag)
            {
                temp = filter3x3(temp, true);
            }
            if (SmoothFlag)
            {
                temp = filter3x3(temp, false);
            }
            double[,] ret = toDisplayTemp(temp);
            SensorTemp = ret;
            SensorBmp = drawBmp(ret, TransFlag);
            AlarmStatus = inStatus;
        }

        /// <summary>
        /// センサの向きの温度 (℃) を RotNo で反転し、CurrentTempScaleType の単位にする
        /// </summary>
        public double[,] toDisplayTemp(double[,] inTemp)
        {
            double[,] ret = new double[XSIZE, YSIZE];
            for (int x = 0; x < XSIZE; x++)
            {
                for (int y = 0; y < YSIZE; y++)
                {
                    // Only the destination index is flipped, so the source is always read in
                    // sensor orientation.
                    ret[rotX(x), rotY(y)] = toScale(inTemp[x, y]);
                }
            }
            return ret;
        }

        private int rotX(int x)
        {
            // Example: with RotNo 2 or 3, column 0 becomes 47 and column 47 becomes 0. Rows are
            // left alone unless rotY also flips them.
            return (RotNo == 2 || RotNo == 3) ? XSIZE - 1 - x : x;
        }

        private int rotY(int y)
        {
            return (RotNo == 1 || RotNo == 3) ? YSIZE - 1 - y : y;
        }

        private double toScale(double celsius)
        {
            switch (CurrentTempScaleType)
            {
                case 1:
                    // Example: 25.0 ℃ gives 77.0 ℉ here, and 298.15 K in the next case. Any other
                    // scale value leaves the value in ℃.
                    return celsius * 9.0 / 5.0 + 32.0;
                case 2:
                    return celsius + 273.15;
                default:
                    return celsius;
            }
        }

        /// <summary>
        /// 最新フレームを履歴に入れ、FrameAveFlag なら AverageCount フレームの平均を返す
        /// </summary>
        private double[,] frameAverage(double[,] inTemp)
        {
            double[,] ret = new double[XSIZE, YSIZE];
            int depth = SensorTempData.GetLength(2);
            for (int x = 0; x < XSIZE; x++)
            {
                for (int y = 0; y < YSIZE; y++)
                {
                    // Shifts each cell's history one step older, dropping the oldest at index
                    // depth-1, before the new frame goes in at index 0.
                    for (int k = depth - 1; k > 0; k--)
                    {
                        SensorTempData[x, y, k] = SensorTempData[x, y, k - 1];
                    }
                    SensorTempData[x, y, 0] = inTemp[x, y];
                    if (!FrameAveFlag)
                    {
                        // With averaging off, the frame passes through unchanged, but the history
                        // above is still updated.
                        ret[x, y] = inTemp[x, y];
                        continue;
                    }
                    double sum = 0;
                    for (int k = 0; k < AverageCount; k++)
                    {
                        sum += SensorTempData[x, y, k];
                    }
                    // Example: with AverageCount 2 and the last two values 30.0 and 31.0, the
                    // result is 30.5.
                    ret[x, y] = sum / AverageCount;
                }
            }
            return ret;
        }

        /// <summary>
        /// 3x3 の平均 (median = false) またはメディアン。端では画像内のセルだけを使い、
        /// セル数が偶数なら中央の2つの平均をメディアンとする。
        /// </summary>
        private static double[,] filter3x3(double[,] inTemp, bool median)
        {
            double[,] ret = new double[XSIZE, YSIZE];
            double[] cells = new double[9];
            for (int x = 0; x < XSIZE; x++)
            {
                for (int y = 0; y < YSIZE; y++)
                {
                    int n = 0;
                    // Neighbour ranges are clipped to the image. An interior cell gets n = 9, an
                    // edge cell n = 6, and a corner cell n = 4.
                    for (int i = Math.Max(x - 1, 0); i <= Math.Min(x + 1, XSIZE - 1); i++)
                    {
                        for (int j = Math.Max(y - 1, 0); j <= Math.Min(y + 1, YSIZE - 1); j++)
                        {
                            cells[n++] = inTemp[i, j];
                        }
                    }
                    if (median)
                    {
                        Array.Sort(cells, 0, n);
                        // With n = 9 both indexes are 4, giving the middle value. With n = 4 the
                        // result is the average of cells[1] and cells[2].
                        ret[x, y] = (cells[(n - 1) / 2] + cells[n / 2]) / 2;
                    }
                    else
                    {
                        double sum = 0;
                        for (int i = 0; i < n; i++)
                        {
                            sum += cells[i];
                        }
                        ret[x, y] = sum / n;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 温度を最低 (青) から最高 (赤) の色にした画像を作る
        /// </summary>
        public static Bitmap drawBmp(double[,] inTemp, bool inTransFlag)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (double t in inTemp)
            {
                min = Math.Min(min, t);
                max = Math.Max(max, t);
            }
            // The 0.1 floor prevents division by zero on a flat frame. An all-equal frame gives
            // level 0 everywhere, so it draws entirely blue.
            double range = Math.Max(max - min, 0.1);
            byte alpha = (byte)(inTransFlag ? 128 : 255);
            int width = inTemp.GetLength(0);
            int height = inTemp.GetLength(1);
            // BitmapDrowClass.InData is a static buffer of 4 bytes per pixel, replaced on every
            // call. Any concurrent drawBmp calls would therefore share it.
            BitmapDrowClass.InData = new byte[width * height * 4];
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    // 0 青 → 0.25 水色 → 0.5 緑 → 0.75 黄 → 1 赤
                    double level = (inTemp[x, y] - min) / range * 4.0;
                    // Example: at level 1 (a quarter of the range), r = 0, g = 1 and b = 1, giving
                    // light blue. At level 3, r = 1, g = 1 and b = 0, giving yellow.
                    byte r = toByte(level - 2.0);
                    byte g = toByte(level < 3.0 ? level : 4.0 - level);
                    byte b = toByte(2.0 - level);
                    BitmapDrowClass.setData(x, y, r, g, b, alpha, width, height);
                }
            }
            return BitmapDrowClass.setImageForm(width, height);
        }

        private static byte toByte(double level)
        {
            // Clamps the level to 0..1 before scaling, so values outside that ramp become 0 or 255
            // instead of wrapping.
            return (byte)(Math.Min(Math.Max(level, 0.0), 1.0) * 255);
        }
    }
}
