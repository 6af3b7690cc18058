/*
 * Holds one production entry as four text fields, start date, day count, quantity and remark, and
 * each property returns and stores its field unchanged; the example fills them with values such as
 * "30" days and "5.0" tonnes.
 */
using System;

namespace IxriBex
{
    /// <summary>
    /// 生产活动记录
    /// </summary>
    [Serializable]
    public class ProductionRecord
    {
        //开始生产日期
        private string _scjlSTime;
        //生产天数
        private string _scjlTians;
        //生产量
        private string _scjlNum;
        //备注
        private string _scjlRemark;

        public string scjlSTime
        {
            get { return this._scjlSTime; }
            set { this._scjlSTime = value; }
        }

        public string scjlTians
        {
            get { return this._scjlTians; }
            set { this._scjlTians = value; }
        }

        public string scjlNum
        {
            get { return this._scjlNum; }
            set { this._scjlNum = value; }
        }

        public string scjlRemark
        {
            get { return this._scjlRemark; }
            set { this._scjlRemark = value; }
        }
    }
}
