/*
 * Holds one update stamp as separate date, time and millisecond strings plus the updater's ID.
 */
namespace AppClass
{
    public class UpdateCheckData
    {
        public string KoshinYMD //更新スタンプ（年月日）
        {
            get;
            set;
        }

        public string KoshinHMS //更新スタンプ（時分秒）
        {
            get;
            set;
        }

        public string KoshinFFF //更新スタンプ（ミリ秒）
        {
            get;
            set;
        }

        public long KoshinUserID //更新者ID
        {
            get;
            set;
        }

        public UpdateCheckData()
        {
            KoshinYMD = "";
            KoshinHMS = "";
            KoshinFFF = "";
            // The constructor starts the ID at -1 rather than 0, while the three stamp strings
            // start empty.
            KoshinUserID = -1;
        }
    }
}
