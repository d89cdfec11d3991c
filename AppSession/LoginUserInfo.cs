/*
 * Holds a signed-in user's record as settable properties, filled with defaults by the constructor,
 * and exposes one shared instance through a static property.
 */
using System;

namespace AppSession
{
    public class LoginUserInfo
    {
        public Int64 UserID { get; set; }
        public string LoginID { get; set; }
        public string LoginPassword { get; set; }
        public string Sei { get; set; }
        public string Mei { get; set; }
        public string KanaSei { get; set; }
        public string KanaMei { get; set; }
        public Nullable<Int64> PositionID { get; set; }
        public string PositionMeisho { get; set; }
        public string PositionTsusho { get; set; }
        public bool IsKanrisha { get; set; }
        public bool IsSakujo { get; set; }
        public bool IsAdministrator { get; set; }

        public LoginUserInfo()
        {
            // Defaults mark an unset record: UserID -1, empty strings rather than null, PositionID
            // null and all flags false.
            UserID = -1;
            LoginID = "";
            LoginPassword = "";
            Sei = "";
            Mei = "";
            KanaSei = "";
            KanaMei = "";
            PositionID = null;
            PositionMeisho = "";
            PositionTsusho = "";
            IsKanrisha = false;
            IsSakujo = false;
            IsAdministrator = false;
        }

        /// <summary>
        /// Static, so every caller shares one value, which stays null until some code assigns it.
        /// </summary>
        public static LoginUserInfo Data { get; set; }
    }
}
