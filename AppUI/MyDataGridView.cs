using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したDataGridViewクラス
    /// </summary>
    public class MyDataGridView : DataGridView
    {
    }
}
