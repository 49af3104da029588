/*
 * Holds two lists of long numbers. Each property reads and writes its backing field directly, so
 * both lists stay null until a caller assigns them.
 */
using System.Collections.Generic;

namespace NumMagicCube
{
    /// <summary>
    /// 小数和大数组的列表
    /// </summary>
    public class TowList
    {
        List<long> sList1;
        /// <summary>
        /// 小数列表
        /// </summary>
        public List<long> sList
        {
            get { return sList1; }
            set { sList1 = value; }
        }
        List<long> xList1;
        /// <summary>
        /// 大数数组
        /// </summary>
        public List<long> xList
        {
            get { return xList1; }
            set { xList1 = value; }
        }
    }
}
