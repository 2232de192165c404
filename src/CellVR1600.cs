using System.Windows.Forms;

namespace VR160
{
    /// <summary>
    /// セル・テキスト入力用のキーフィルタ。
    /// </summary>
    internal static class CellVR1600
    {
        /// <summary>
        /// 周波数 (MHz) 入力: 数字、小数点1つ、編集キーのみ通す
        /// </summary>
        public static void SetKeyPressFloat(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            TextBoxBase box = sender as TextBoxBase;
            // A second decimal point is refused unless the selection being replaced holds the first.
            if ('.' == e.KeyChar && box != null && (box.Text.IndexOf('.') < 0 || box.SelectedText.IndexOf('.') >= 0))
            {
                return;
            }
            e.Handled = true;
        }
    }
}
