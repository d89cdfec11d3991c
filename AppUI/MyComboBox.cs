/*
 * Keeps its items as Data objects in a drop-down list, so callers can add, select and read entries
 * by a nullable long key while the list shows Label1. AddData appends an item. SelectedKey,
 * SelectedLabel1 and SelectedLabel2 all read SelectedItem, and setting SelectedKey scans Items for
 * a matching key or clears the selection.
 */
using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したComboBoxクラス（キーと表示用ラベル２つを持つデータを保持する）
    /// </summary>
    public class MyComboBox : ComboBox
    {
        /// <summary>
        /// コンボボックスに保持するデータ
        /// </summary>
        public class Data
        {
            /// <summary>
            /// キー
            /// </summary>
            public long? Key { get; set; }

            /// <summary>
            /// ラベル１（表示する文字列）
            /// </summary>
            public string Label1 { get; set; }

            /// <summary>
            /// ラベル２（付加情報）
            /// </summary>
            public string Label2 { get; set; }

            /// <summary>
            /// 表示する文字列
            /// </summary>
            public override string ToString()
            {
                // The combo box shows each item through ToString, so Label1 is the visible text
                // and Key and Label2 stay hidden.
                return this.Label1;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyComboBox()
        {
            // DropDownList blocks free typing, so the selection can only be one of the listed
            // items or none.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// データを追加する
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="label1">ラベル１（表示する文字列）</param>
        /// <param name="label2">ラベル２（付加情報）</param>
        public void AddData(long? key, string label1, string label2)
        {
            this.Items.Add(new Data { Key = key, Label1 = label1, Label2 = label2 });
        }

        /// <summary>
        /// 選択中のデータのキー（設定時はキーが一致するデータを選択する。nullなら空の項目を選択する）
        /// </summary>
        public long? SelectedKey
        {
            get
            {
                Data data = this.SelectedItem as Data;
                return data == null ? null : data.Key;
            }
            set
            {
                // Every item in Items must be a Data, because foreach casts each one.
                foreach (Data data in this.Items)
                {
                    // This is a lifted nullable comparison, where null equals null. Setting null
                    // therefore selects the first item whose Key is null, such as one added with
                    // AddData(null, "", "").
                    if (data.Key == value)
                    {
                        this.SelectedItem = data;
                        return;
                    }
                }
                // When no key matches, -1 clears the selection, and the getters then return null
                // or "".
                this.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// 選択中のデータのラベル１
        /// </summary>
        public string SelectedLabel1
        {
            get
            {
                Data data = this.SelectedItem as Data;
                // With no selection this returns "" rather than null.
                return data == null ? "" : data.Label1;
            }
        }

        /// <summary>
        /// 選択中のデータのラベル２
        /// </summary>
        public string SelectedLabel2
        {
            get
            {
                Data data = this.SelectedItem as Data;
                return data == null ? "" : data.Label2;
            }
        }

        /// <summary>
        /// 先頭のデータを選択する
        /// </summary>
        public void SelectTop()
        {
            // Setting SelectedIndex to 0 on an empty list throws ArgumentOutOfRangeException.
            if (this.Items.Count > 0)
            {
                this.SelectedIndex = 0;
            }
        }
    }
}
