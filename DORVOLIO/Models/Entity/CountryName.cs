/*
 * Models a country row on DataTableBase, holding the English name, local name, dialing code and
 * Chinese name. It uses the same compare-then-notify setters, keyed by the nested ci constants.
 * EuropeCountryNames builds an in-memory list of 50 European entries from an embedded
 * tab-separated table. It passes each row's fields to the four-argument constructor, whose
 * parameter order matches the column order.
 */
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;
using System.Security.Principal;

namespace DORVOLIO.Models.Entity
{
	[JsonObject(MemberSerialization.OptIn)]
	public class CountryName:DataTableBase
	{
		public class ci
		{
			public const string CnName = "CnName";
			public const string Code = "Code";
			public const string Country = "Country";
			public const string ID = "ID";
			public const string LocalName = "LocalName";
		}
		/// <summary>
		/// Leaves every string property null and ID at 0.
		/// </summary>
		public CountryName()
		{ 
		}
		/// <summary>
		/// Assigns through the property setters, so each non-null argument differs from the null
		/// field and triggers a notification; optional arguments left at null cause none.
		/// </summary>
		public CountryName(string Country,string LocalName=null,string Code=null,string CnName=null)
		{
			this.Country = Country;
			this.Code = Code;
			this.LocalName = LocalName;
			this.CnName = CnName;
		}

		/// <summary>
		/// Identity column assigned by the database on insert.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		public  int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				bool flag = this._ID != value;
                if (flag)
                {
					this._ID = value;
					OnPropertyChanged(ci.ID);
				}
			}

		}


		[JsonProperty]
		[DisplayName("国家")]
		public string Country
		{
            get
            {
				return this._Country;
            }
			set
            {
				// Returning early on an ordinal match is the same rule the other setters express
				// with a flag.
				if (string.Equals(this._Country,value,StringComparison.Ordinal))
				{
					return;
				}
				this._Country = value;
				OnPropertyChanged(ci.Country);
					

			}
		}


		[JsonProperty]
		[DisplayName("本地名")]
		public  string LocalName
		{
			get
			{
				return this._LocalName;
			}
			set
			{
				bool flag = !string.Equals(this._LocalName, value, StringComparison.Ordinal);
				if (flag)
				{
					this._LocalName = value;
					OnPropertyChanged(ci.LocalName);

				}
			}
		}


		[JsonProperty]
		[DisplayName("中文名")]
		public  string CnName
		{
			get
			{
				return this._CnName;
			}
			set
			{
				bool flag = !string.Equals(this._CnName, value, StringComparison.Ordinal);
				if (flag)
				{
					this._CnName = value;
					OnPropertyChanged(ci.CnName);

				}
			}
		}


		[JsonProperty]
		[DisplayName("代码")]
		public  string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				bool flag = !string.Equals(this._Code, value, StringComparison.Ordinal);
				if (flag)
				{
					this._Code = value;
					OnPropertyChanged(ci.Code);

				}
			}
		}



		/// <summary>
		/// Returns a new list on every call, so changes to one returned list do not appear in the
		/// next.
		/// </summary>
		public static  List<CountryName> EuropeCountryNames()
		{
			List<CountryName> list = new List<CountryName>();
			// Rows end in \r\n except the last; within a row, tabs separate the English name,
			// local name, dialing code with its plus sign, and Chinese name.
			string CountryList =
				"Albania\tShqipëri\u00A0\t+355\t阿尔巴尼亚\r\n" +
"Andorra\tAndorra\t+376\t安道尔\r\n" +
"Armenia\tHayastan\t+374\t亚美尼亚\r\n" +
"Austria\tÖsterreich\t+43\t奥地利\r\n" +
"Azerbaijan\tAzǝrbaycan\t+994\t阿塞拜疆\r\n" +
"Belarus\tBielaruś\t+375\t白俄罗斯\r\n" +
"Belgium\tBelgium\t+32\t比利时\r\n" +
"Bosnia and Herzegovina\tBosna i Hercegovina\t+387\t波斯尼亚和黑塞哥维那\r\n" +
"Bulgaria\tBulgaria\t+359\t保加利亚\r\n" +
"Croatia\tHrvatska\t+385\t克罗地亚\r\n" +
"Cyprus\tKýpros\t+357\t塞浦路斯\r\n" +
"Czech Republic\tČesko\t+420\t捷克共和国\r\n" +
"Denmark\tDanmark\t+45\t丹麦\r\n" +
"Estonia\tEesti\t+372\t爱沙尼亚\r\n" +
"Finland\tSuomi\t+358\t芬兰\r\n" +
"France\tFrance\t+33\t法国\r\n" +
"Germany\tDeutschland\t+49\t德国\r\n" +
"Georgia\tSakartvelo\t+995\t乔治亚州\r\n" +
"Greece\tEllás\t+30\t希腊\r\n" +
"Hungary\tMagyarország\t+36\t匈牙利\r\n" +
"Iceland\tÍsland\t+354\t冰岛\r\n" +
"Ireland\tIreland\t+353\t爱尔兰\r\n" +
"Italy\tItalia\t+39\t意大利\r\n" +
"Kazakhstan\tQazaqstan\t+997\t哈萨克斯坦\r\n" +
"Latvia\tLatvija\t+371\t拉脱维亚\r\n" +
"Liechtenstein\tLiechtenstein\t+423\t列支敦士登\r\n" +
"Lithuania\tLietuva\t+370\t立陶宛\r\n" +
"Luxembourg\tLëtzebuerg\t+352\t卢森堡\r\n" +
"Malta\tMalta\t+356\t马耳他\r\n" +
"Moldova\tMoldova\t+373\t摩尔多瓦\r\n" +
"Monaco\tMonaco\t+377\t摩纳哥\r\n" +
"Montenegro\tCrna Gora\t+382\t黑山\r\n" +
"Netherlands\tNederland\t+31\t荷兰\r\n" +
"North Macedonia\tSeverna Makedonija\t+389\t北马其顿\r\n" +
"Norway\tNorge\t+47\t挪威\r\n" +
"Poland\tPolska\t+48\t波兰\r\n" +
"Portugal\tPortugal\t+351\t葡萄牙\r\n" +
"Romania\tRomânia\t+40\t罗马尼亚\r\n" +
"Russia\tRossija\t+7\t俄罗斯\r\n" +
"San Marino\tSan Marino\t+378\t圣马力诺\r\n" +
"Serbia\tSrbija\t+381\t塞尔维亚\r\n" +
"Slovakia\tSlovensko\t+421\t斯洛伐克\r\n" +
"Slovenia\tSlovenija\t+386\t斯洛文尼亚\r\n" +
"Spain\tEspaña\t+34\t西班牙\r\n" +
"Sweden\tSverige\t+46\t瑞典\r\n" +
"Switzerland\tSwitzerland\t+41\t瑞士\r\n" +
"Ukraine\tUkraina\t+380\t乌克兰\r\n" +
"Turkey\tTürkiye\t+90\t土耳其\r\n" +
"United Kingdom\tUnited Kingdom\t+44\t英国\r\n" +
"Vatican City\tCittà del Vaticano\t+379\t梵蒂冈城";
			// Splitting on '\n' alone leaves a trailing '\r' on every row but the last, and that
			// '\r' ends up on the fourth field.
			foreach (string aux in CountryList.Split('\n'))
			{
				// An empty piece stops the loop; the table has no blank line or trailing newline,
				// so every row is read.
				if (string.IsNullOrEmpty(aux))
				{
					break;
				}
				string[] tmp = aux.Split('\t');
				// Trace: the Andorra row splits into Andorra, Andorra, +376 and 安道尔 followed by
				// '\r', and trimming gives CnName 安道尔. Only '\r' is removed, so other trailing
				// characters stay as written. A row with fewer than four fields would throw here.
				list.Add(new CountryName(tmp[0], tmp[1],tmp[2],tmp[3].Trim(new char[] { '\r' })));
			}
			return list;
		}

			private string _Country;

		
		private string _LocalName;


		private string _CnName;


		private string _Code;


		private int _ID;
	}
}
