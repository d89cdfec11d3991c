using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したLinkLabelクラス
    /// </summary>
    public class MyLinkLabel : LinkLabel
    {
    }
}
