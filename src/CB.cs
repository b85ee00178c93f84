using System.Windows.Forms;

namespace LANROREX
{
    /// <summary>
    /// フォーカスを取らないボタン。クリックしてもフォーカスのある入力欄がそのまま残るので、
    /// cb_*_Click は .Focused で対象の欄を見つけられる。
    /// </summary>
    public class CB : System.Windows.Forms.Button
    {
        public CB()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
