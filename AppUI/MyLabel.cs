using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したLabelクラス
    /// </summary>
    public class MyLabel : Label
    {
    }
}
