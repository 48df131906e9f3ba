/*
 * Provides helpers for updating WinForms controls from non-UI threads such as the UDP receive
 * thread. SafelyOperated marshals a delegate to the control's thread and drops it if the control
 * is gone. ShowImage uses it to swap a PictureBox image and dispose of the old one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TP_L
{
    public class ControlUtilClass
    {
        /// <summary>
        /// コントロールのUIスレッドで処理を実行する。破棄済みのコントロールでは何もしない。
        /// </summary>
        public static void SafelyOperated(Control inControl, MethodInvoker inProcess)
        {
            if (inControl == null || inControl.IsDisposed)
            {
                return;
            }
            // On the UI thread, the delegate runs directly and synchronously.
            if (!inControl.InvokeRequired)
            {
                inProcess();
                return;
            }
            try
            {
                // Invoke blocks the calling thread until the UI thread has run the delegate.
                inControl.Invoke(inProcess);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                // 閉じる途中でハンドルがなくなった
            }
        }

        /// <summary>
        /// ピクチャボックスの画像を UI スレッドで差し替え、それまでの画像を破棄する。
        /// </summary>
        public static void ShowImage(PictureBox inBox, Image inImage)
        {
            // The box takes ownership of inImage, so the caller must not dispose or reuse it.
            // Passing null clears the box.
            MethodInvoker showImage = delegate
            {
                Image shownImage = inBox.Image;
                inBox.Image = inImage;
                if (shownImage != null)
                {
                    // The old image is disposed only after the new one is in place, so the box
                    // never paints a disposed image.
                    shownImage.Dispose();
                }
            };
            SafelyOperated(inBox, showImage);
        }
    }
}
