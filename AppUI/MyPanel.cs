using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したPanelクラス
    /// </summary>
    public class MyPanel : Panel
    {
    }
}
