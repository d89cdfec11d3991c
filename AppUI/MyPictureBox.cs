using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したPictureBoxクラス
    /// </summary>
    public class MyPictureBox : PictureBox
    {
    }
}
