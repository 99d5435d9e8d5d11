/*
 * Provides a shared KeyDown handler that selects all text in the TextBoxBase raising it when
 * Ctrl+A is pressed.
 */
using System.Windows.Forms;

namespace Xenon.AspectOriented
{
    /// <summary>
    /// テキストボックスに共通して付ける振る舞いです。
    /// </summary>
    public class AspectOriented_TextBox
    {
        /// <summary>
        /// Ctrl+A で、キーを受けたテキストボックスの全文を選択します。
        /// </summary>
        public static void KeyDown_SelectAll(object sender, KeyEventArgs e)
        {
            // Other modifiers are not checked, so Ctrl+Shift+A also selects all.
            if (e.Control && e.KeyCode == Keys.A)
            {
                ((TextBoxBase)sender).SelectAll();
            }
        }
    }
}
