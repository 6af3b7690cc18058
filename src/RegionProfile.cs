/*
 * Holds one set of parameters as ten string values, each kept in a private field behind a property
 * whose setter stores the value unchanged and whose getter returns it, or null if it was never
 * set. It shares several property names with ReceiptRecord but not a base type, so moving data
 * between the two means copying each property by hand. The province property here is zyjsSheng,
 * and the region code is RegionCode rather than DistrictCode.
 */
using System;

namespace IxriBex
{
    /// <summary>
    /// 【34】应回答问题-危险化学品信息：危险化学品主要技术参数-来源于企业的危险化学品经营从业单位上报信息系统的业务数据和安监监管系统中的经营从业单位基本信息。
    /// </summary>
    [Serializable]
    public class RegionProfile
    {
        private string _zyjsName;
        private string _zyjsType;
        private string _grade;
        private string _district;
        private string _regionCode;
        private string _domestic;
        private string _overseas;
        private string _zyjsSheng;
        private string _city;
        private string _countryRegion;

        /// <summary>
        /// 经营剧毒品种 60
        /// </summary>
        public string zyjsName
        {
            set { _zyjsName = value; }
            get { return _zyjsName; }
        }

        /// <summary>
        /// 企业类型 12 100
        /// </summary>
        public string zyjsType
        {
            set { _zyjsType = value; }
            get { return _zyjsType; }
        }

        /// <summary>
        /// Grade is free text with no range check and no list of allowed values.
        /// </summary>
        public string Grade
        {
            set { _grade = value; }
            get { return _grade; }
        }

        public string District
        {
            set { _district = value; }
            get { return _district; }
        }

        /// <summary>
        /// 地区代码 6 441900
        /// </summary>
        public string RegionCode
        {
            set { _regionCode = value; }
            get { return _regionCode; }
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
        /// 省 100
        /// </summary>
        public string zyjsSheng
        {
            set { _zyjsSheng = value; }
            get { return _zyjsSheng; }
        }

        /// <summary>
        /// 市 100
        /// </summary>
        public string City
        {
            set { _city = value; }
            get { return _city; }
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
