/*
 * Builds, annotates and displays bitmaps through shared static state. InData is filled pixel by
 * pixel with setData. setImageForm or setImageControl then copy it into a new bitmap of matching
 * size. setDataPictureBoxForm or setDataPictureBoxControl put the bitmap into DataPictureBox,
 * marshalling through InForm or InControl. The remaining methods return enlarged, overlaid, boxed
 * and labelled, or captioned copies of a bitmap, except addImage, which changes its target in
 * place. Every field is static, so all callers share one buffer, one picture box and one owner.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace TP_L
{
    class BitmapDrowClass
    {
        static PictureBox dataPictureBox;
        /// <summary>
        /// Raw pixel bytes, four per pixel in B, G, R, A order, row after row. Its length must
        /// equal width × 4 × height for the bitmap builders to accept it.
        /// </summary>
        static byte[] inData;
        static UserControl inControl;
        static Form inForm;

        public static PictureBox DataPictureBox
        {
            set { dataPictureBox = value; }
            get { return dataPictureBox; }
        }

        public static UserControl InControl
        {
            set { inControl = value; }
            get { return inControl; }
        }

        public static Form InForm
        {
            set { inForm = value; }
            get { return inForm; }
        }

        public static byte[] InData
        {
            set { inData = value; }
            get { return inData; }
        }

        private delegate void SetImageCallback(Bitmap inBmp);
        public static void setDataPictureBoxControl(Bitmap inBmp)
        {
            try
            {
                // The check asks the picture box, but the call goes through InControl, so both
                // must live on the same UI thread. The delegate points back at this method, so the
                // marshalled call takes the else branch. Any exception, including one from an
                // unset field, is discarded and the caller gets no signal.
                if (dataPictureBox.InvokeRequired)
                {
                    SetImageCallback d = new SetImageCallback(setDataPictureBoxControl);
                    inControl.Invoke(d, new object[] { inBmp });
                }
                else
                {
                    dataPictureBox.Image = inBmp;
                }
            }
            catch
            {
            }

        }

        public static void setDataPictureBoxForm(Bitmap inBmp)
        {
            try
            {
                // Works like setDataPictureBoxControl but marshals through InForm.
                if (dataPictureBox.InvokeRequired)
                {
                    SetImageCallback d = new SetImageCallback(setDataPictureBoxForm);
                    inForm.Invoke(d, new object[] { inBmp });
                }
                else
                {
                    dataPictureBox.Image = inBmp;
                }
            }
            catch
            {
            }

        }

        public static Bitmap setImageForm(int xsize, int ysize)
        {
            // new Bitmap(width, height) uses 32-bit ARGB, whose bytes sit in memory as B, G, R, A,
            // matching what setData writes.
            Bitmap tBmp = new Bitmap(xsize, ysize);
            Rectangle tRect = new Rectangle(0, 0, tBmp.Width, tBmp.Height);

            BitmapData tBmpData = tBmp.LockBits(tRect, ImageLockMode.WriteOnly, tBmp.PixelFormat);
            IntPtr tPtr = tBmpData.Scan0;


            // Stride is xsize × 4 here, so 10 × 5 pixels needs 40 × 5 = 200 bytes. If InData has
            // any other length, the bits are unlocked and null is returned instead of a partial
            // image.
            int tBytes = tBmpData.Stride * tBmp.Height;
            if (tBytes != inData.Length)
            {
                tBmp.UnlockBits(tBmpData);
                return null;
            }
            Marshal.Copy(inData, 0, tPtr, tBytes);

            tBmp.UnlockBits(tBmpData);
            return tBmp;

        }


        public static Bitmap setImageControl(int xsize, int ysize)
        {
            // Same steps and result as setImageForm.
            Bitmap tBmp = new Bitmap(xsize, ysize);
            Rectangle tRect = new Rectangle(0, 0, tBmp.Width, tBmp.Height);

            BitmapData tBmpData = tBmp.LockBits(tRect, ImageLockMode.WriteOnly, tBmp.PixelFormat);
            IntPtr tPtr = tBmpData.Scan0;


            int tBytes = tBmpData.Stride * tBmp.Height;
            if (tBytes != inData.Length)
            {
                tBmp.UnlockBits(tBmpData);
                return null;
            }
            Marshal.Copy(inData, 0, tPtr, tBytes);

            tBmp.UnlockBits(tBmpData);
            return tBmp;

        }

        public static void addImage(int[] inAddImage, int startX, int startY)
        {

        }

        /// <summary>
        /// Overlays addBmp onto originalBmp in place at (startX, startY). Any pixel whose red
        /// channel is 0 counts as transparent, so pure blue or green pixels are skipped too.
        /// SetPixel throws if the overlay runs past originalBmp's edge.
        /// </summary>
        public static void addImage(Bitmap originalBmp, Bitmap addBmp, int startX, int startY, int width, int height)
        {
            for (int i = 0; i < addBmp.Height; i++)
            {
                for (int j = 0; j < addBmp.Width; j++)
                {
                    if (addBmp.GetPixel(j, i).R != 0)
                    {
                        originalBmp.SetPixel(startX + j, startY + i, addBmp.GetPixel(j, i));
                    }
                }
            }
        }

        public static void setData(int inX, int inY, byte inR, byte inG, byte inB, byte inA, int width, int height)
        {
            // A row is width × 4 bytes. With width 10, pixel (3, 2) starts at 3 × 4 + 40 × 2 = 92,
            // and bytes 92 to 95 get B, G, R, A. width must equal the xsize later given to the
            // bitmap builders, and there is no bounds check.
            int tempOffset = width * 4;
            inData[(inX * 4) + (tempOffset * inY)] = inB;
            inData[(inX * 4 + 1) + (tempOffset * inY)] = inG;
            inData[(inX * 4 + 2) + (tempOffset * inY)] = inR;
            inData[(inX * 4 + 3) + (tempOffset * inY)] = inA;
            return;
        }

        public static Bitmap expandBmp(Bitmap inBmp, int factor)
        {
            // Each side grows by factor, so 100 × 50 with factor 3 becomes 300 × 150, filled by
            // scaling the whole source into it.
            Bitmap retBmp = new Bitmap(inBmp.Width * factor, inBmp.Height * factor);
            Graphics g = Graphics.FromImage(retBmp);
            g.DrawImage(inBmp, 0, 0, inBmp.Width * factor, inBmp.Height * factor);
            g.Dispose();
            return retBmp;
        }

        public static Bitmap areaRectBmp(Bitmap inBmp, Color inColor, Rectangle inRect, string inStr, int inFontSize, int inPenSize)
        {
            Bitmap retBmp;
            Pen tPen;
            SolidBrush sBrush;
            Font sFont;
            int tempX, tempY;
            try
            {
                // If the clone fails, the error goes to the console and the input bitmap itself is
                // returned without rectangle or label.
                retBmp = (Bitmap)inBmp.Clone();
            }
            catch (Exception ec)
            {
                Console.WriteLine("areaRectBmp:" + ec.Message);
                return inBmp;
            }

            Graphics g = Graphics.FromImage(retBmp);
            sBrush = new SolidBrush(inColor);
            sFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);

            tPen = new Pen(inColor, inPenSize);
            g.DrawRectangle(tPen, inRect);

            // Label width is estimated as character count × font size. A rectangle too near the
            // right edge gets its label right-aligned to its right side. For example, a bitmap 640
            // wide with 5 characters at 12 points gives 60, so a rectangle at X 600 (more than
            // 580) puts the label at Right − 60.
            if (inRect.Left > retBmp.Width - inStr.Length * (int)sFont.Size)
            {
                tempX = inRect.Right - inStr.Length * (int)sFont.Size;
            }
            else
            {
                tempX = inRect.X - 5;
            }

            // The label sits two font sizes above the rectangle if that Y is positive. Otherwise
            // it goes 5 pixels below the bottom: with size 12 and Y 20, 20 − 24 = −4, so it moves
            // below.
            if (inRect.Y - ((int)sFont.Size * 2) > 0)
            {
                tempY = inRect.Y - ((int)sFont.Size * 2);
            }
            else
            {
                tempY = inRect.Bottom + 5;
            }
            g.DrawString(inStr, sFont, sBrush, tempX, tempY);

            g.Dispose();
            tPen.Dispose();
            sBrush.Dispose();
            sFont.Dispose();
            return retBmp;
        }

        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor, int inX, int inY, string inStr)
        {
            // Drawing happens on a clone, so the input stays unchanged. The font family comes from
            // StringClass.langStr at 12 points.
            Bitmap retBmp = (Bitmap)inBmp.Clone();
            Graphics g = Graphics.FromImage(retBmp);

            Pen tPen = new Pen(inColor, 4);
            SolidBrush sBrush = new SolidBrush(inColor);
            Font sFont = new Font(StringClass.langStr, 12, FontStyle.Bold);

            g.DrawString(inStr, sFont, sBrush, inX, inY);

            g.Dispose();
            tPen.Dispose();
            sBrush.Dispose();
            sFont.Dispose();

            return retBmp;
        }

        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inFontSize)
        {
            Bitmap retBmp = (Bitmap)inBmp.Clone();
            Graphics g = Graphics.FromImage(retBmp);

            Pen tPen = new Pen(inColor, 4);
            SolidBrush sBrush = new SolidBrush(inColor);
            // Unlike the five-argument overload, this one uses a fixed font family at a size
            // chosen by the caller.
            Font sFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);

            g.DrawString(inStr, sFont, sBrush, inX, inY);

            g.Dispose();
            tPen.Dispose();
            sBrush.Dispose();
            sFont.Dispose();

            return retBmp;
        }

        public static Bitmap addStringBmp2(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inFontSize)
        {
            Bitmap retBmp = (Bitmap)inBmp.Clone();
            Graphics g = Graphics.FromImage(retBmp);

            Pen tPen = new Pen(inColor, 4);
            SolidBrush sBrush = new SolidBrush(inColor);
            Font sFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);

            SizeF tempSize = g.MeasureString(inStr, sFont);
            // The font shrinks one point at a time until the measured text is no wider than the
            // bitmap, down to one point.
            while (tempSize.Width > retBmp.Size.Width && inFontSize > 1)
            {
                inFontSize--;
                sFont.Dispose();
                sFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);
                tempSize = g.MeasureString(inStr, sFont);
            }

            g.DrawString(inStr, sFont, sBrush, inX, inY);

            g.Dispose();
            tPen.Dispose();
            sBrush.Dispose();
            sFont.Dispose();

            return retBmp;
        }

        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inFontSize, int inSqX, int inSqY, int inSqWidth, int inSqHeight, Color inSqColor)
        {
            Bitmap retBmp = (Bitmap)inBmp.Clone();
            Graphics g = Graphics.FromImage(retBmp);

            Pen tPen = new Pen(inColor, 4);
            SolidBrush sBrush = new SolidBrush(inColor);
            Font sFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);

            // The rectangle is filled in inSqColor before the text, so the text lands on top of
            // it. The brush is then recreated in the text colour.
            sBrush.Dispose();
            sBrush = new SolidBrush(inSqColor);
            g.FillRectangle(sBrush, inSqX, inSqY, inSqWidth, inSqHeight);

            sBrush.Dispose();
            sBrush = new SolidBrush(inColor);

            g.DrawString(inStr, sFont, sBrush, inX, inY);

            g.Dispose();
            tPen.Dispose();
            sBrush.Dispose();
            sFont.Dispose();

            return retBmp;
        }


    }
}
