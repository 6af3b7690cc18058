/*
 * Holds one annual report's values as a serializable record, where each property reads and writes
 * one private field with no checks, so fields may be set in any order and null passes through
 * unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
namespace IxriBex
{
	/// <summary>
	/// 场地环境管理年度报告
	/// </summary>
	[Serializable]
	public class ChemNdbaReport
	{
		private string serialNumber; 
		private string years; 
		private string cyrName; 
		private string lxrName; 
		private string lxrPhone; 
		private string lxrMobile; 
		private string lxrEmail; 
		/// <summary>
		/// Stores the assigned list reference itself, so later changes to that list show through
		/// Items.
		/// </summary>
		private IList<DjzRecord> items; 
		private string zdglOthers; 
		public string SerialNumber
		{
			set{ serialNumber = value;}
			get{return serialNumber;}
		}

		public string Wyears
		{
			set{ years = value;}
			get{return years;}
		}

		public string WcyrName
		{
			set{ cyrName = value;}
			get{return cyrName;}
		}

		public string WLxrName
		{
			set{ lxrName = value;}
			get{return lxrName;}
		}

		public string WLxrPhone
		{
			set{ lxrPhone = value;}
			get{return lxrPhone;}
		}

		public string WLxrMoblie
		{
			set{ lxrMobile = value;}
			get{return lxrMobile;}
		}

		public string WLxrEmail
		{
			set{ lxrEmail = value;}
			get{return lxrEmail;}
		}

		/// <summary>
		/// Returns null until a list is assigned, so callers must check before enumerating.
		/// </summary>
		public IList<DjzRecord>  Items
		{
			set{ items = value;}
			get{return items;}
		}

		public string WzdglOthers
		{
			set{ zdglOthers = value;}
			get{return zdglOthers;}
		}

	}
}
