using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したButtonクラス
    /// </summary>
    public class MyButton : Button
    {
    }
}
