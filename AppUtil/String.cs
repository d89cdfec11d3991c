namespace AppUtil
{


	/// <summary>
	/// 文字列を扱う処理をまとめたstaticクラスです.
	/// </summary>
	public static class String
	{
		#region Flag

		/// <summary>
		/// フラグを星に変換します.
		/// </summary>
		public static string FlagToStar(string flag)
		{
			if (ComUtil.String.ToBool(flag))
			{
				return "★";
			}
			// Any flag not read as true gives an empty string, never null.
			return "";
		}

		#endregion
	}
}
