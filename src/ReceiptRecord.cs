/*
 * Holds one record as eleven string values, each kept in a private field behind a property whose
 * setter stores the value unchanged, null included, and whose getter returns it, or null if it was
 * never set. Nothing is validated, parsed or derived. Because the class is marked Serializable,
 * serializers that honor that attribute work on the private fields rather than on the properties.
 */
using System;

namespace IxriBex
{
    /// <summary>
    /// 【33】危险化学品出入库情况-企业信息-单位出入库：危险化学品单位的出入库情况-来源于企业的危险化学品经营从业单位上报信息系统的业务数据和安监监管系统中的经营从业单位基本信息。
    /// </summary>
    [Serializable]
    public class ReceiptRecord
    {
        /// <summary>
        /// Field-based serialization writes and reads these backing fields, so renaming one changes
        /// the serialized form even when the property name stays the same.
        /// </summary>
        private string _zyjlTime;
        private string _serialNumber;
        private string _zyjlReceive;
        private string _enterpriseType;
        private string _zyjlSheng;
        private string _city;
        private string _district;
        private string _districtCode;
        private string _domestic;
        private string _overseas;
        private string _countryRegion;

        /// <summary>
        /// 数据获取时间 20 1900-01-01
        /// </summary>
        public string zyjlTime
        {
            set { _zyjlTime = value; }
            get { return _zyjlTime; }
        }

        /// <summary>
        /// 危险化学品编号 32 * FF80808133F7154B013440BB169A705C
        /// </summary>
        public string SerialNumber
        {
            set { _serialNumber = value; }
            get { return _serialNumber; }
        }

        /// <summary>
        /// 进出库记录条数 10 *
        /// </summary>
        public string zyjlReceive
        {
            // The record count is held as text, so any arithmetic or comparison needs the caller
            // to parse it, and a non-numeric value is stored without complaint.
            set { _zyjlReceive = value; }
            get { return _zyjlReceive; }
        }

        /// <summary>
        /// 企业类型 12 100
        /// </summary>
        public string EnterpriseType
        {
            set { _enterpriseType = value; }
            get { return _enterpriseType; }
        }

        /// <summary>
        /// 省 100
        /// </summary>
        public string zyjlSheng
        {
            set { _zyjlSheng = value; }
            get { return _zyjlSheng; }
        }

        /// <summary>
        /// 市 100
        /// </summary>
        public string City
        {
            set { _city = value; }
            get { return _city; }
        }

        public string District
        {
            set { _district = value; }
            get { return _district; }
        }

        /// <summary>
        /// 地区代码 6 441900
        /// </summary>
        public string DistrictCode
        {
            // Because the code is held as a string, a value such as 441900, or one that starts
            // with 0, keeps its digits and leading zeros exactly as set.
            set { _districtCode = value; }
            get { return _districtCode; }
        }

        public string Domestic
        {
            set { _domestic = value; }
            get { return _domestic; }
        }

        public string Overseas
        {
            set { _overseas = value; }
            get { return _overseas; }
        }

        /// <summary>
        /// 国家地区 100
        /// </summary>
        public string CountryRegion
        {
            set { _countryRegion = value; }
            get { return _countryRegion; }
        }

    }
}
