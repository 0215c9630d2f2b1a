/*
 * Wraps MessageBox so that every box uses the product name as its caption; each public method
 * picks the buttons and icon and funnels into Show, which re-invokes itself on the owner's thread
 * when the owner is a control created on another thread.
 */
using System;
using System.Windows.Forms;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// 製品名を表題にしたメッセージボックスを表示します。
    /// 所有者のフォームを渡したときは、別のスレッドからでもそのフォームのスレッドで表示します。
    /// </summary>
    public static class MessageManager
    {
        public static bool Confirm(string message)
        {
            // True only for Yes; shown without an owner.
            return Show(null, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void ShowError(string message, string detail)
        {
            ShowError(null, message, detail);
        }

        public static void ShowError(IWin32Window owner, string message, string detail)
        {
            // A blank line separates the message from the detail.
            Show(owner, message + Environment.NewLine + Environment.NewLine + detail, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Alert(string message)
        {
            Alert(null, message);
        }

        public static void Alert(IWin32Window owner, string message)
        {
            Show(owner, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInfomation(string message)
        {
            ShowInfomation(null, message);
        }

        public static void ShowInfomation(IWin32Window owner, string message)
        {
            Show(owner, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static DialogResult Show(IWin32Window owner, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                // Invoke blocks until the nested call has shown the box on the control's thread,
                // then passes its result back to this thread.
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(owner, message, buttons, icon)));
            }
            return MessageBox.Show(owner, message, Application.ProductName, buttons, icon);
        }
    }
}
