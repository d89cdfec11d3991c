using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したCheckBoxクラス
    /// </summary>
    public class MyCheckBox : CheckBox
    {
    }
}
