using System;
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
            if (!inControl.InvokeRequired)
            {
                inProcess();
                return;
            }
            try
            {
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
    }
}
