using System;
using System.Collections.Generic;

namespace IxriBex
{
    /// <summary>
    /// Every property is a public get/set auto-property, so BinaryFormatter copies the whole report
    /// including the four lists; each element type must also be [Serializable] or serialization
    /// throws SerializationException at runtime. All counts, dates and the year are plain strings,
    /// so nothing here checks that they parse as numbers or dates, and any property may be null.
    /// The list properties are never initialised in this class, so a new instance holds null lists
    /// until a caller assigns them. The count fields are separate strings with no link to the
    /// lists, so a count can differ from the number of items actually attached.
    /// </summary>
    [Serializable]
    public class AnnualReport
    {
        /// <summary>
        /// 年度报告编号
        /// </summary>
        public string SN { get; set; }
        
        /// <summary>
        /// 报告填写时间
        /// </summary>
        public string BGTXtime { get; set; }
        
         /// <summary>
        /// 报告年度
        /// </summary>
        public string BGyear { get; set; }
        
        /// <summary>
        /// 企业名称
        /// </summary>
        public string cyrName { get; set; }
        
        /// <summary>
        /// 登记注册省份
        /// </summary>
        public string gszcSheng { get; set; }
        
        /// <summary>
        /// 登记注册市
        /// </summary>
        public string gszcShi { get; set; }
        
        /// <summary>
        /// 登记注册区
        /// </summary>
        public string gszcQv { get; set; }

        /// <summary>
        /// 企业地址
        /// </summary>
        public string gszcJTdz { get; set; }

        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string gszcQHDM { get; set; }

         /// <summary>
        /// 法定代表人
        /// </summary>
        public string fddbRen { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string lxrName { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string lxrPhone { get; set; }

        /// <summary>
        /// 联系人手机
        /// </summary>  
        public string lxrMobile { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string lxrEmail { get; set; }


        /// <summary>
        /// 调查表份数
        /// </summary>
        public string BGznum {get;set;}

        /// <summary>
        /// 进口调查表份数
        /// </summary>
        public string JYBGznum {get;set;}

         /// <summary>
        /// 进口:危化品调查表份数
        /// </summary>
        public string JYWHDBGznum {get;set;}

        /// <summary>
        /// 进口:药品调查表份数
        /// </summary>
        public string JYYHDBGznum {get;set;}

        /// <summary>
        /// 出口调查表份数
        /// </summary>
        public string CGBGznum {get;set;}

        /// <summary>
        /// 出口:危化品调查表份数
        /// </summary>
        public string CGWHDBGznum {get;set;}

         /// <summary>
        /// 出口:药品调查表份数
        /// </summary>
        public string CGYHDBGznum {get;set;}

        /// <summary>
        /// 企业备注信息
        /// </summary>
        public string BGRemark {get;set;}

        /// <summary>
        /// 危化品物品调查表进口
        /// </summary>
        public IList<DjzRecord> OperationStatements { get; set; }

        /// <summary>
        /// 危化品物品调查表出口
        /// </summary>
        public IList<DjzRecord> InvestmentStatements { get; set; }

        /// <summary>
        /// 药品物品调查表进口
        /// </summary>
        public IList<DeclarationRecord> OperationRecords { get; set; }

        /// <summary>
        /// 药品物品调查表出口
        /// </summary>
        public IList<ChemicalRegistrationReport> InvestmentRecords { get; set; }
    }
}
