/*
 * Feeds frames to SensorDataClass the way the main window does (setColumn per column, then
 * setFrame) and checks mirroring, frame averaging, smoothing and the median filter on SensorTemp.
 * Choose sets options in the image process dialog and returns the first sensor those options were
 * applied to. One test instead runs live frames from a SensorStandIn and checks that stopping ends
 * them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TP_L.Stubs;
using Xunit;

namespace TP_L.Tests
{
    [Collection("UI")]
    public class LiveImageTest
    {
        /// <summary>Feeds one frame (tenths of a degree C per cell) the way the main window does.</summary>
        private static double[,] Process(SensorDataClass sensor, Func<int, int, int> tenths)
        {
            for (int x = 0; x < SensorDataClass.XSIZE; x++)
            {
                // The buffer is 50 long; only the first YSIZE entries are filled, and the rest
                // stay 0.
                int[] column = new int[50];
                for (int y = 0; y < SensorDataClass.YSIZE; y++)
                {
                    column[y] = tenths(x, y);
                }
                sensor.setColumn(x, column);
            }
            // setFrame runs once after all columns, turning tenths into degrees in SensorTemp: 300
            // reads as 30.0.
            sensor.setFrame(0);
            return sensor.SensorTemp;
        }

        /// <summary>Makes choices in the image process dialog of a main window; returns its first sensor.</summary>
        private static SensorDataClass Choose(Action<ImageProcessSetForm> choose)
        {
            SensorDataClass sensor = null;
            UiHelper.RunUi(() =>
            {
                MainForm main = UiHelper.OpenMain(UiHelper.FreePort());
                UiHelper.UseDialog<ImageProcessSetForm>(main, StringClass.IMAGEPROCESSMENU, dialog =>
                {
                    choose(dialog);
                    UiHelper.Find<Button>(dialog, "setButton").PerformClick();
                    // Captured after setButton has applied the choices; it is still used after the
                    // main window closes.
                    sensor = (SensorDataClass)dialog.SensorList[0];
                });
                main.Close();
            });
            return sensor;
        }

        /// <summary>Whether SensorTemp holds the stand-in's frame of this sensor for some frame of its 64-frame cycle.</summary>
        private static bool IsStandInFrame(SensorDataClass sensor)
        {
            // SensorTemp is turned back into tenths, with rounding to absorb float error, and
            // compared with each of the 64 frames MakeFrame builds for this sensor, in the order
            // both arrays enumerate.
            short[] tenths = sensor.SensorTemp.Cast<double>().Select(t => (short)Math.Round(t * 10)).ToArray();
            return Enumerable.Range(0, 64).Any(frameNo => SensorStandIn.MakeFrame((byte)sensor.SensorNo, frameNo).Cast<short>().SequenceEqual(tenths));
        }

        private static bool StaysStill(SensorDataClass sensor, int milliseconds)
        {
            Bitmap seen = sensor.SensorBmp;
            // True when the bitmap object stays the same for the whole time given.
            return !UiHelper.WaitFor(() => sensor.SensorBmp != seen, milliseconds);
        }

        [Fact]
        public void RunBringsTheStandInsFramesAndStopEndsThem()
        {
            SensorStandIn standIn = new SensorStandIn(UiHelper.FreePort());
            standIn.Start();
            UiHelper.RunUi(() =>
            {
                MainForm main = UiHelper.OpenMain(standIn.Port);
                ArrayList sensors = null;
                UiHelper.UseDialog<ImageProcessSetForm>(main, StringClass.IMAGEPROCESSMENU, dialog => sensors = dialog.SensorList);
                Button run = main.Controls.OfType<Button>().Single();

                run.PerformClick();
                foreach (SensorDataClass sensor in sensors)
                {
                    Assert.True(UiHelper.WaitFor(() => IsStandInFrame(sensor)));
                }
                run.PerformClick();
                // a frame already on its way may still come in, then none
                Assert.True(UiHelper.WaitFor(() => StaysStill((SensorDataClass)sensors[0], 1000)));
                main.Close();
            });
            standIn.Stop();
        }

        [Theory]
        [InlineData(false, false, 1, 2)]
        [InlineData(true, false, 1, 44)]
        [InlineData(false, true, 46, 2)]
        [InlineData(true, true, 46, 44)]
        public void MirrorChoicesFlipTheFrame(bool upDown, bool leftRight, int x, int y)
        {
            SensorDataClass sensor = Choose(dialog =>
            {
                UiHelper.Find<CheckBox>(dialog, "rotUpDownCheckBox").Checked = upDown;
                UiHelper.Find<CheckBox>(dialog, "rotRightLeftCheckBox").Checked = leftRight;
            });
            // Only cell (1,2) is 30.0. A left-right mirror moves x 1 to 46 and an up-down mirror
            // moves y 2 to 44, which puts the last column at 47 and the last row at 46.
            Assert.Equal(30.0, Process(sensor, (cx, cy) => cx == 1 && cy == 2 ? 300 : 200)[x, y]);
        }

        [Fact]
        public void FrameAverageTakesTheNewestAverageCountFrames()
        {
            SensorDataClass sensor = Choose(dialog =>
            {
                UiHelper.Find<CheckBox>(dialog, "aveCheckBox").Checked = true;
                UiHelper.Find<NumericUpDown>(dialog, "aveUpDown").Value = 3;
            });
            double[,] temp = null;
            foreach (int tenths in new[] { 30, 60, 90, 120 })
            {
                // Frames of 3, 6, 9 and 12 degrees go in, in that order, so the oldest is the one
                // the average of 3 must drop.
                temp = Process(sensor, (x, y) => tenths);
            }
            Assert.Equal(9.0, temp[5, 5], 9);   // (12 + 9 + 6) / 3
        }

        /// <summary>
        /// All 0 but (0,0) 12, (0,20) 12, (0,30) 12, (1,30) 12, (0,31) 6, (20,20) 9, (46,46) 6, (47,46) 12.
        /// </summary>
        private static int Spots(int x, int y)
        {
            // Each row is x, y and the cell's value in tenths; any cell not listed is 0.
            int[,] spots = { { 0, 0, 120 }, { 0, 20, 120 }, { 0, 30, 120 }, { 1, 30, 120 }, { 0, 31, 60 }, { 20, 20, 90 }, { 46, 46, 60 }, { 47, 46, 120 } };
            for (int i = 0; i < spots.GetLength(0); i++)
            {
                if (spots[i, 0] == x && spots[i, 1] == y)
                {
                    return spots[i, 2];
                }
            }
            return 0;
        }

        [Theory]
        [InlineData(true, false, 0, 0, 3.0)]     // mean of the 4 cells of a corner
        [InlineData(true, false, 0, 20, 2.0)]    // mean of the 6 cells at an edge
        [InlineData(false, true, 47, 46, 3.0)]   // median of 0 0 6 12 at a corner: the middle two averaged
        [InlineData(false, true, 0, 30, 3.0)]    // median of 0 0 0 6 12 12 at an edge
        [InlineData(true, true, 20, 20, 0.0)]    // the median takes out the lone hot cell before the mean
        public void FiltersUseTheCellsInsideTheImage(bool smooth, bool median, int x, int y, double expected)
        {
            // Built directly rather than through Choose, so only the two filters set here are on.
            SensorDataClass sensor = new SensorDataClass(0, IPAddress.Loopback);
            sensor.SmoothFlag = smooth;
            sensor.MedianFlag = median;
            Assert.Equal(expected, Process(sensor, Spots)[x, y], 9);
        }
    }
}
