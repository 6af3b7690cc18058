/*
 * Holds one simple-declaration annual report as plain fields. Every property is a string except
 * Entries, a list of receiving units, and each accessor only stores or returns its private field,
 * with no parsing, trimming or checking. The flag fields, such as the declaration reasons,
 * activity types and forms of existence, hold text like "True" rather than bool, and tonnages,
 * counts and day totals are numbers written as text, so any conversion is left to the code that
 * uses the record. The class is marked [Serializable], so binary serialization writes every
 * private field, including the Entries list, and the list's element type must also be serializable
 * for that to work.
 */
using System;
using System.Collections.Generic;

namespace IxriBex
{
    /// <summary>
    /// 新化学物质年度报告表（有实际活动简易申报）
    /// </summary>
    [Serializable]
    public class DeclarationRecord
    {
        /// <summary>
        /// Starts out null. The tests show that a print with a final constructor argument of 0 sets
        /// a 16-character number here and that later prints leave it unchanged. A print with a
        /// final argument of 1 leaves an empty value empty.
        /// </summary>
        private string _serialNumber;
        private string _years;
        private string _registrationNumberBJ;
        private string _registrationNumber;
        /// <summary>
        /// A year-month-day date kept as text without zero padding; the tests also print records
        /// where it is empty.
        /// </summary>
        private string _yjSCtime;
        /// <summary>
        /// First of seven declaration-reason flags. The example sets only this one to "True", so
        /// the others stay null.
        /// </summary>
        private string _classification;
        private string _yjjinout;
        private string _scientificOpinion;
        private string _projectCode;
        private string _secondaryComposition;
        private string _productionMethod;
        private string _producerCustomsCode;
        private string _practitionerName;
        private string _contactName;
        private string _contactPhone;
        private string _contactMobile;
        private string _contactEmail;
        /// <summary>
        /// The total activity amount as text, such as "0.8". Nothing ties it to the import and
        /// transfer totals below.
        /// </summary>
        private string _shipmentNumber;
        /// <summary>
        /// Activity-type flag holding text such as "True"; it is independent of the production flag
        /// next to it.
        /// </summary>
        private string _importPort;
        private string _yjshengchan;
        private string _storageLocation;
        private string _formulation;
        private string _goods;
        private string _annualQuantityWeight;
        private string _annualQuantityCount;
        private string _productCode;
        private string _departureCountry;
        private string _yjjinkoucode;
        private string _annualProductionWeight;
        private string _yjshengcDay;
        private string _productionBatch;
        private string _originCode;
        private string _transferWeight;
        private string _transferCount;
        /// <summary>
        /// Stays null until it is assigned. The setter stores the caller's list object itself, so
        /// later changes to that list show up in this record.
        /// </summary>
        private IList<RegionProfile> _entries;
        private string _yjothers;
        /// <summary>
        /// The whole certificate number as one string. Nothing here keeps it in step with
        /// RegistrationNumberBJ and RegistrationNumber, which hold its two numeric parts
        /// separately.
        /// </summary>
        private string _yjDJZnumQ;
        private string _yjsbrName;
        private string _yjdizhi;
        private string _yjfddbr;
        private string _yjsbly;
        private string _yjshengcSheng;
        private string _yjshengcShi;

        /// <summary>
        /// 年度报告编号
        /// </summary>
        public string SerialNumber
        {
            // Assigning null or an empty string is stored as given, which the print code treats
            // differently, as the serial-number note above describes.
            set { _serialNumber = value; }
            get { return _serialNumber; }
        }

        /// <summary>
        /// 报告年度
        /// </summary>
        public string Years
        {
            set { _years = value; }
            get { return _years; }
        }

        /// <summary>
        /// 登记证号：新简登后的编号
        /// </summary>
        public string RegistrationNumberBJ
        {
            set { _registrationNumberBJ = value; }
            get { return _registrationNumberBJ; }
        }

        /// <summary>
        /// 登记证号：横线后的编号
        /// </summary>
        public string RegistrationNumber
        {
            set { _registrationNumber = value; }
            get { return _registrationNumber; }
        }

        /// <summary>
        /// 首次活动日期 年-月-日
        /// </summary>
        public string YJSCtime
        {
            set { _yjSCtime = value; }
            get { return _yjSCtime; }
        }

        /// <summary>
        /// 申报理由：中间体
        /// </summary>
        public string Classification
        {
            // Stores the flag text as given; the example writes "True" and leaves the other
            // reasons unset.
            set { _classification = value; }
            get { return _classification; }
        }

        /// <summary>
        /// 申报理由：仅供出口且年生产量不满1吨
        /// </summary>
        public string YJjinout
        {
            set { _yjjinout = value; }
            get { return _yjjinout; }
        }

        /// <summary>
        /// 申报理由：科学研究
        /// </summary>
        public string ScientificOpinion
        {
            set { _scientificOpinion = value; }
            get { return _scientificOpinion; }
        }

        /// <summary>
        /// 申报理由：低关注聚合物
        /// </summary>
        public string ProjectCode
        {
            set { _projectCode = value; }
            get { return _projectCode; }
        }

        /// <summary>
        /// 申报理由：新化学物质单体含量低于2%的聚合物
        /// </summary>
        public string SecondaryComposition
        {
            set { _secondaryComposition = value; }
            get { return _secondaryComposition; }
        }

        /// <summary>
        /// 申报理由：工艺和产品研究开发
        /// </summary>
        public string ProductionMethod
        {
            set { _productionMethod = value; }
            get { return _productionMethod; }
        }

        /// <summary>
        /// 申报理由：年生产量或进口量不满1吨
        /// </summary>
        public string ProducerCustomsCode
        {
            set { _producerCustomsCode = value; }
            get { return _producerCustomsCode; }
        }

        /// <summary>
        /// 持有人名称
        /// </summary>
        public string PractitionerName
        {
            set { _practitionerName = value; }
            get { return _practitionerName; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName
        {
            set { _contactName = value; }
            get { return _contactName; }
        }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string ContactPhone
        {
            set { _contactPhone = value; }
            get { return _contactPhone; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string ContactMobile
        {
            set { _contactMobile = value; }
            get { return _contactMobile; }
        }

        /// <summary>
        /// E-mail
        /// </summary>
        public string ContactEmail
        {
            set { _contactEmail = value; }
            get { return _contactEmail; }
        }

        /// <summary>
        /// 实际活动总量
        /// </summary>
        public string ShipmentNumber
        {
            set { _shipmentNumber = value; }
            get { return _shipmentNumber; }
        }

        /// <summary>
        /// 活动类型：进口
        /// </summary>
        public string ImportPort
        {
            set { _importPort = value; }
            get { return _importPort; }
        }

        /// <summary>
        /// 活动类型：生产
        /// </summary>
        public string YJshengchan
        {
            set { _yjshengchan = value; }
            get { return _yjshengchan; }
        }

        /// <summary>
        /// 存在形式：纯物质
        /// </summary>
        public string StorageLocation
        {
            set { _storageLocation = value; }
            get { return _storageLocation; }
        }

        /// <summary>
        /// 存在形式：配制品
        /// </summary>
        public string Formulation
        {
            set { _formulation = value; }
            get { return _formulation; }
        }

        /// <summary>
        /// 存在形式：物品
        /// </summary>
        public string Goods
        {
            set { _goods = value; }
            get { return _goods; }
        }

        /// <summary>
        /// 进口总量（吨）
        /// </summary>
        public string AnnualQuantityWeight
        {
            // Tonnage as text, such as "0.8"; no unit or decimal check is applied here.
            set { _annualQuantityWeight = value; }
            get { return _annualQuantityWeight; }
        }

        /// <summary>
        /// 进口总次数（次）
        /// </summary>
        public string AnnualQuantityCount
        {
            // Import count as text, such as "2"; it is not checked against the number of import
            // entries anywhere in this class.
            set { _annualQuantityCount = value; }
            get { return _annualQuantityCount; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode
        {
            set { _productCode = value; }
            get { return _productCode; }
        }

        /// <summary>
        /// 启运国（地区）
        /// </summary>
        public string DepartureCountry
        {
            set { _departureCountry = value; }
            get { return _departureCountry; }
        }

        /// <summary>
        /// 进口口岸关区代码
        /// </summary>
        public string YJjinkoucode
        {
            set { _yjjinkoucode = value; }
            get { return _yjjinkoucode; }
        }

        /// <summary>
        /// 生产总量（吨）
        /// </summary>
        public string AnnualProductionWeight
        {
            set { _annualProductionWeight = value; }
            get { return _annualProductionWeight; }
        }

        /// <summary>
        /// 生产总天数（天）
        /// </summary>
        public string YJshengcDay
        {
            set { _yjshengcDay = value; }
            get { return _yjshengcDay; }
        }

        /// <summary>
        /// 生产次（批）数
        /// </summary>
        public string ProductionBatch
        {
            set { _productionBatch = value; }
            get { return _productionBatch; }
        }

        /// <summary>
        /// 生产地行政区划代码
        /// </summary>
        public string OriginCode
        {
            set { _originCode = value; }
            get { return _originCode; }
        }

        /// <summary>
        /// 转移总量（吨）
        /// </summary>
        public string TransferWeight
        {
            // Transfer tonnage as text; it is not compared with the sum of the Grade values in
            // Entries.
            set { _transferWeight = value; }
            get { return _transferWeight; }
        }

        /// <summary>
        /// 转移次数（次）
        /// </summary>
        public string TransferCount
        {
            set { _transferCount = value; }
            get { return _transferCount; }
        }

        /// <summary>
        /// 主要转移的接收单位信息
        /// </summary>
        public IList<RegionProfile> Entries
        {
            // A null list is accepted and stored.
            set { _entries = value; }
            get { return _entries; }
        }

        /// <summary>
        /// 其他情况说明
        /// </summary>
        public string YJothers
        {
            // Free text with no length limit in this class.
            set { _yjothers = value; }
            get { return _yjothers; }
        }

        /// <summary>
        /// 登记证号
        /// </summary>
        public string YJDJZnumQ
        {
            set { _yjDJZnumQ = value; }
            get { return _yjDJZnumQ; }
        }

        /// <summary>
        /// 申报人名称
        /// </summary>
        public string YJsbrName
        {
            set { _yjsbrName = value; }
            get { return _yjsbrName; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string YJdizhi
        {
            set { _yjdizhi = value; }
            get { return _yjdizhi; }
        }

        /// <summary>
        /// 法定代表人
        /// </summary>
        public string YJfddbr
        {
            set { _yjfddbr = value; }
            get { return _yjfddbr; }
        }

        /// <summary>
        /// 申报理由
        /// </summary>
        public string YJsbly
        {
            // Free text alongside the reason flags, for example "中间体" while Classification is
            // "True"; the two are set independently.
            set { _yjsbly = value; }
            get { return _yjsbly; }
        }

        /// <summary>
        /// 生产地所属省
        /// </summary>
        public string YJshengcSheng
        {
            set { _yjshengcSheng = value; }
            get { return _yjshengcSheng; }
        }

        /// <summary>
        /// 生产地所属市
        /// </summary>
        public string YJshengcShi
        {
            set { _yjshengcShi = value; }
            get { return _yjshengcShi; }
        }
    }
}
