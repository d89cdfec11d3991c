/*
 * Compares two System.Data.DataTable instances by their rows. Two nulls count as equal, and
 * exactly one null counts as unequal.
 */
using System;
using System.Linq;
using System.Data;

namespace ComUtil
{
    /// <summary>
    /// DataTableクラスの便利処理
    /// </summary>
    public static class DataTable
    {

        /// <summary>
        /// DataTableの中身の比較
        /// </summary>
        public static Boolean IsEquals(System.Data.DataTable d1, System.Data.DataTable d2)
        {
            if(d1 == null && d2 == null)
            {
                return true;
            }
            if (d1 != null && d2 == null)
            {
                return false;
            }
            if (d1 == null && d2 != null)
            {
                return false;
            }
            // Rows are compared pairwise in order by field values, so the same rows in a different
            // order return false. Column names are not compared.
            return Enumerable.SequenceEqual(d1.AsEnumerable(), d2.AsEnumerable(), DataRowComparer.Default);
        }
    }
}
