/*
 * Holds one record as six strings, each behind a get/set property that reads and writes its own
 * private field without checks.
 */
using System;

namespace IxriBex
{
    /// <summary>
    /// 数据节点类
    /// </summary>
    [Serializable]
    public class ChemRecord
    {
        //统计时间
        private string _jkjlTime;
        //单号
        private string _number;
        //贸易国
        private string _jkjlRegion;
        //存贸易编码
        private string _jkjlCode;
        //进口口岸
        private string _remark;
        //商品编码
        private string _itemCode;

        /// <summary>
        /// The time is stored as raw text and never parsed, so null or any format passes through
        /// unchanged.
        /// </summary>
        public string jkjlTime
        {
            get { return this._jkjlTime; }
            set { this._jkjlTime = value; }
        }

        /// <summary>
        /// Nothing here checks uniqueness, so duplicate or null numbers are kept as given.
        /// </summary>
        public string Number
        {
            get { return this._number; }
            set { this._number = value; }
        }

        public string jkjlRegion
        {
            get { return this._jkjlRegion; }
            set { this._jkjlRegion = value; }
        }

        public string jkjlCode
        {
            get { return this._jkjlCode; }
            set { this._jkjlCode = value; }
        }

        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// Because the class is marked Serializable, runtime serialization copies the private
        /// fields, so renaming one changes the serialized form.
        /// </summary>
        public string ItemCode
        {
            get { return this._itemCode; }
            set { this._itemCode = value; }
        }
    }
}
