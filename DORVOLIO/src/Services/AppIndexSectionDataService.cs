/*
 * Builds and maintains the app home page: AppIndexSection rows are the page sections, and
 * AppCarouselList rows are the items shown in each section, filled from the product and category
 * tables through the FreeSql connection in Fsql. The parameterless 初始化首页 seeds a default layout of
 * seven sections when either table is empty. The mode-based 初始化首页 rebuilds the product rows of one
 * section. 更新名称和价格 re-syncs stored product rows with current names and prices and can delete stale
 * ones. The DSID wrappers open a connection with _connector, store it in Fsql and then call a
 * worker. Fsql stays set on the instance afterwards, while the workers fall back to _state.fsql
 * only when Fsql is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Security.Cryptography;
using Microsoft.Extensions.Configuration;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using CSRedis;
using Microsoft.Extensions.Logging;
using DORVOLIO.Helpers;
using FreeSql;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;
namespace DORVOLIO.Services
{
	public class AppIndexSectionDataService : BaseService<AppIndexSection>, ServiceCollectionExtension.ITransientDependency
	{
		/// <summary>
		/// Fsql starts as the session's connection, so a worker called without a DSID wrapper reads
		/// and writes that database.
		/// </summary>
		public AppIndexSectionDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, Connector connector, ILogger<AppIndexSection> logger, SessionState state)
		{
			this.公共 = 公共;
			this.连接 = 连接;
			this.userAuthority = userAuthority;
			this.appSetting = this.公共.appSetting;
			this.Logger = logger;
			_state = state;
			_connector = connector;
			this.Fsql = _state.fsql;
		}

		/// <summary>
		/// Backing field of 子目录, starting at "Home" and hidden from the debugger's variable views.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string cov = "Home";
		public override string 子目录
		{
			get
			{
				return this.cov;
			}
			set
			{
				// The ordinal comparison means assigning the same value raises no 子目录 change
				// notification.
				if (string.Equals(this.cov, value, StringComparison.Ordinal))
					return;
				this.cov = value;
				this.OnPropertyChanged("子目录");
			}
		}

		public override void 自定义AddNewItem()
		{
			this.objOneItem.ID = 0;
		}
		/// <summary>
		/// Loads one page of sections with their item rows, and 记录数量 receives the unpaged total.
		/// Sort is ordered by length first and then by text, so "A9" comes before "A10", where
		/// plain text order would put "A10" first.
		/// </summary>
		public override async void 自定义查询(BindingList<AppIndexSection> itemList)
		{
			var selectDto = Fsql.Select<AppIndexSection>()
				.IncludeMany(d => d.CarouselList)
				.OrderBy(a=>a.Sort.Length)
				.OrderBy(a => a.Sort)
				.Count(out 记录数量).Page(this.页码, this.分页数量);
			// Snapshot of the query generation; if another query bumps 查询代次 while this one awaits,
			// its results are dropped at 69 instead of being mixed into the newer list.
			var 代次 = 查询代次;
			var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
			if (代次 != 查询代次) return;
			foreach(var 单项 in items)
			{
				// A section without rows gets an empty list, so code iterating CarouselList needs
				// no null check.
				单项.CarouselList = 单项.CarouselList ?? new List<AppCarouselList>();
				this._itemList.Add(单项);
				this.ItemListOb.Add(单项);
			}
		}

		public void 初始化首页()
		{
			// Uses the session connection only when no connection has been set, so a DSID set
			// earlier is kept.
			this.Fsql = this.Fsql == null ? _state.fsql : this.Fsql;

			bool csql = this.Fsql.Select<AppIndexSection>().Count() == 0;
			bool jmd = this.Fsql.Select<AppCarouselList>().Count() == 0;

			// Seeding runs when either table is empty, but each table is written only if it was
			// the empty one, so existing data is never duplicated.
			if (csql || jmd)
			{
				string baseUrl = !string.IsNullOrEmpty(this.公共.appSetting.UrlPhoto) ? this.公共.appSetting.UrlPhoto : $"https://photos.example/uploads/{this.公共.appSetting.DSIDsin}/";
				// The trailing slash lets later paths be built as "{baseUrl}Product/…" without
				// doubling or omitting the separator.
				if (!baseUrl.EndsWith("/")) baseUrl += "/";


				var API = this.Fsql.Select<AppSettingAPI>().First();

				// Stock filters are added only when their API flag is on; a product with null
				// UnitsInStock counts as 0 in the first filter.
				var tb = this.Fsql.Select<ProductsLite>()
					.WhereIf(API.FilterStockVIP, a => (a.UnitsInStock ?? 0) > 0)
					.WhereIf(API.FilterReorderLevel, a => (a.UnitsInStock > (a.ReorderLevel ?? 0)));
				// The status filter uses the enum test only when no custom filter string is
				// configured; a non-empty FilterStatusVIPstr is applied instead as a raw
				// where-clause at 98.
				var flitervip = API.FilterStatusVIP && String.IsNullOrEmpty(API.FilterStatusVIPstr);
				var api = tb.WhereIf(flitervip, a => a.MarketingNO == 商品状态.熱銷 || a.MarketingNO == null)
					.WhereIf(!string.IsNullOrEmpty(API.FilterStatusVIPstr), API.FilterStatusVIPstr)
					.WhereIf(API.FilterStorageLocation, a => String.IsNullOrEmpty(a.StorageLocation))
					.Limit(35)
					.ToList(a => new
					{
						a.ProductName,
						a.ProductName2,
						a.UserCode,
						a.UnitPrice,
						a.Discount,
						a.ProductID
					});

				// FreeSql composes the whole SQL before running it, so Limit(5) caps the filtered
				// result even though it is written before Where; categories whose Reserve_function
				// is "hide" are skipped, and null counts as visible.
				var cat = this.Fsql.Select<CategoriesES>().Limit(5)
					.Where(a => (a.Reserve_function ?? "") != "hide")
					.ToList(a => new
					{
						a.CategoryID,
						a.CategoryName,
						a.CategoryNameES,
						a.CategoryName2,
						a.CategoryName2ES
					});


				// The order of ss matters: its positions 1 to 7 are the placeholder
				// AppIndexSectionID values used when the rows are linked at 209.
				var ss = new List<AppIndexSection>();
				var title = "轮播广告";
				var sort = "A01";
				var carousellist = new List<AppCarouselList>();
				//轮播广告
				ss.Add(new AppIndexSection() { Type0 = SectionType.轮播广告, Title = title, Sort = sort });
				// AppIndexSectionID 1 to 7 is the section's place in ss here; before the rows are
				// written each takes the ID of the stored section of that type.
				for (int i = 0; i < Math.Min(4, api.Count); i++)
				{
					// The 35-row product list is sliced by fixed index ranges: 0-3 banner, 4 strip
					// ad, 5-12 flash sale, 13-22 best sellers, 23-26 recommendations. With fewer
					// products the later ranges hold only those there are, or none.
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 1, Imagesrc = $"/static/temp/banner{i + 1}.jpg", Title = api[i].ProductName, TitleES = !string.IsNullOrWhiteSpace(api[i].ProductName2) ? api[i].ProductName2 : api[i].ProductName, Price = api[i].UnitPrice.ToString("N2"), Background = "rgb(203, 87, 60)", ProductID = api[i].ProductID.ToString(), Usercode = api[i].UserCode.ToString(), Type1 = FunctionType.产品内容 });
				}
				//分類推薦
				title = "分类推荐";
				sort = "B01";
				ss.Add(new AppIndexSection() { Type0 = SectionType.分类推荐, Title = title, Sort = sort });
				// Up to five visible categories.
				for (int i = 0; i < cat.Count; i++)
				{
					// A "/" in the category name would add a path level, so "Tea/Coffee" becomes
					// "Category/Tea-Coffee.jpg". ProductID carries the CategoryID and Url carries
					// CategoryName2.
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 2, Imagesrc = $"{baseUrl}Category/{cat[i].CategoryName.Replace("/", "-")}.jpg", Title = cat[i].CategoryName, TitleES = cat[i].CategoryNameES, ProductID = cat[i].CategoryID.ToString(), Type1 = FunctionType.分类内容, Url = cat[i].CategoryName2 });
				}
				//整條廣告
				title = "整条广告";
				sort = "C01";
				ss.Add(new AppIndexSection() { Type0 = SectionType.整条广告, Title = title, Sort = sort });
				// The strip ad takes at most one product, index 4, and gets none when fewer than
				// five products were loaded.
				for (int i = 4; i < Math.Min(5, api.Count); i++)
				{
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 3, Imagesrc = "/static/temp/ad1.jpg", Title = api[i].ProductName, TitleES = !string.IsNullOrWhiteSpace(api[i].ProductName2) ? api[i].ProductName2 : api[i].ProductName, ProductID = api[i].ProductID.ToString(), Usercode = api[i].UserCode.ToString(), Price = api[i].UnitPrice.ToString("N2"), Type1 = FunctionType.产品内容 });
				}

				//秒殺
				title = "秒杀";
				sort = "D01";
				ss.Add(new AppIndexSection() { Type0 = SectionType.秒杀, Title = title, Sort = sort });
				for (int i = 5; i < Math.Min(13, api.Count); i++)
				{
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 4, Imagesrc = $"{baseUrl}Product/{api[i].UserCode}.jpg", Title = api[i].ProductName, TitleES = !string.IsNullOrWhiteSpace(api[i].ProductName2) ? api[i].ProductName2 : api[i].ProductName, ProductID = api[i].ProductID.ToString(), Usercode = api[i].UserCode.ToString(), Price = api[i].UnitPrice.ToString("N2"), Type1 = FunctionType.产品内容 });
				}

				//火熱
				title = "热销";
				sort = "E01";
				ss.Add(new AppIndexSection() { Type0 = SectionType.火熱, Title = title, Sort = sort });
				for (int i = 13; i < Math.Min(23, api.Count); i++)
				{
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 5, Imagesrc = $"{baseUrl}Product/{api[i].UserCode}.jpg", Title = api[i].ProductName, TitleES = !string.IsNullOrWhiteSpace(api[i].ProductName2) ? api[i].ProductName2 : api[i].ProductName, ProductID = api[i].ProductID.ToString(), Usercode = api[i].UserCode.ToString(), Price = api[i].UnitPrice.ToString("N2"), Type1 = FunctionType.产品内容 });
				}
				//猜你喜歡
				title = "猜你喜欢";
				sort = "F01";
				ss.Add(new AppIndexSection() { Type0 = SectionType.猜你喜歡, Title = title, Sort = sort });
				for (int i = 23; i < Math.Min(27, api.Count); i++)
				{
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 6, Imagesrc = $"{baseUrl}Product/{api[i].UserCode}.jpg", Title = api[i].ProductName, TitleES = !string.IsNullOrWhiteSpace(api[i].ProductName2) ? api[i].ProductName2 : api[i].ProductName, ProductID = api[i].ProductID.ToString(), Usercode = api[i].UserCode.ToString(), Price = api[i].UnitPrice.ToString("N2"), Type1 = FunctionType.产品内容 });
				}

				// The discount section queries again without the stock and status filters, taking
				// up to 20 products with Discount above 0.
				var api2 = this.Fsql.Select<ProductsLite>().Limit(20)
						.Where(a => (a.Discount > 0))
					  .ToList(a => new
					  {
						  a.ProductName,
						  a.ProductName2,
						  a.UserCode,
						  a.UnitPrice,
						  a.Discount,
						  a.ProductID
					  });

				title = "打折专区";
				sort = "G01";
				ss.Add(new AppIndexSection() { Type0 = SectionType.折扣专区, Title = title, Sort = sort });
				foreach (var a in api2)
				{
					// With Discount 15 the title becomes "-15% Name"; 更新名称和价格 later keeps this
					// prefix when it rewrites titles.
					carousellist.Add(new AppCarouselList() { AppIndexSectionID = 7, Imagesrc = $"{baseUrl}Product/{a.UserCode}.jpg", Title = $"-{a.Discount}% {a.ProductName}", TitleES = !string.IsNullOrWhiteSpace(a.ProductName2) ? a.ProductName2 : a.ProductName, ProductID = a.ProductID.ToString(), Usercode = a.UserCode.ToString(), Price = a.UnitPrice.ToString("N2"), Type1 = FunctionType.产品内容 });
				}

				// Each table is written only if it was empty; the new rows point at the stored
				// sections, new or old, of their type.
				if (csql)
					this.Fsql.Insert<AppIndexSection>().AppendData(ss).ExecuteAffrows();
				if (jmd)
				{
					var 板块 = this.Fsql.Select<AppIndexSection>().OrderBy(a => a.Sort).ToList();
					// A row holding placeholder 4 resolves to ss[3].Type0 (秒杀) and then to the ID
					// of the first stored 秒杀 section by Sort; if no stored section has that type,
					// the row gets 0.
					carousellist.ForEach(c => c.AppIndexSectionID = 板块.FirstOrDefault(a => a.Type0 == ss[c.AppIndexSectionID - 1].Type0)?.ID ?? 0);
					this.Fsql.Insert<AppCarouselList>().AppendData(carousellist).ExecuteAffrows();
				}
				// Reached only after seeding; when both tables already had rows the method does
				// nothing.
				this.Reset();
			}

		}

		/// <summary>
		/// 按方式重新生成一个板块的商品, 旧的商品行被替换:
		/// 新品 = the newest products (by ProductID, or by the entry date ProductName3 within
		/// rangedays days when AppIndexAutoNewProductsUseDates is set), 新品_随机 = the same in random
		/// order, both into 猜你喜歡; 热销 = discounted products into 折扣专区; 特定商品/特定商品II =
		/// products whose name holds AppIndexProductsSpecific(B, C)/AppIndexProductsSpecificII, into
		/// 火熱/秒杀; 特定商品编号 = the codes listed in AppIndexProductsCode, into 火熱.
		/// </summary>
		public void 初始化首页(APP首页生成 方式, string baseUrl, int rangedays = 7)
		{
			this.Fsql = this.Fsql == null ? _state.fsql : this.Fsql;
			// A null baseUrl falls back to the configured photo URL; an empty string is kept and
			// only gains the "/" at 229.
			baseUrl = baseUrl ?? (!string.IsNullOrEmpty(this.公共.appSetting.UrlPhoto) ? this.公共.appSetting.UrlPhoto : $"https://photos.example/uploads/{this.公共.appSetting.DSIDsin}/");
			if (!baseUrl.EndsWith("/")) baseUrl += "/";
			// A missing settings row becomes a default AppSettingAPI, so every flag and product
			// list takes its default value.
			var API = this.Fsql.Select<AppSettingAPI>().First() ?? new AppSettingAPI();

			var 类型 = 方式 == APP首页生成.热销 ? SectionType.折扣专区 : 方式 == APP首页生成.特定商品II ? SectionType.秒杀 : 方式 == APP首页生成.特定商品 || 方式 == APP首页生成.特定商品编号 ? SectionType.火熱 : SectionType.猜你喜歡;
			// Only the first section of the target type by Sort is rebuilt; without one, the
			// method returns and leaves all rows as they were.
			var section = this.Fsql.Select<AppIndexSection>().Where(a => a.Type0 == 类型).OrderBy(a => a.Sort).First();
			if (section == null) return;

			var select = this.Fsql.Select<ProductsLite>();
			var 名称 = new List<string>();
			switch (方式)
			{
				case APP首页生成.新品:
				case APP首页生成.新品_随机:
					// The cut-off is compared as text with ProductName3, so the date filter works
					// only for entries stored in the same yyyy-MM-dd form, where text order equals
					// date order.
					var 日期 = DateTime.Today.AddDays(-rangedays).ToString("yyyy-MM-dd");
					// Newest-first by ProductID applies whether or not the date filter is on; the
					// other modes set no order.
					select = select.WhereIf(API.AppIndexAutoNewProductsUseDates, a => a.ProductName3.CompareTo(日期) >= 0).OrderByDescending(a => a.ProductID);
					break;
				case APP首页生成.热销:
					select = select.Where(a => a.Discount > 0);
					break;
				case APP首页生成.特定商品:
					// Blank entries are dropped. For example, Specific "tea", B null and C "rice,
					// ,noodle" yield "tea", "rice" and " noodle", and the padding is trimmed at
					// 263.
					名称 = new[] { API.AppIndexProductsSpecific, API.AppIndexProductsSpecificB }.Concat((API.AppIndexProductsSpecificC ?? "").Split(',')).Where(a => !string.IsNullOrWhiteSpace(a)).ToList();
					break;
				case APP首页生成.特定商品II:
					名称 = new[] { API.AppIndexProductsSpecificII }.Where(a => !string.IsNullOrWhiteSpace(a)).ToList();
					break;
				case APP首页生成.特定商品编号:
					// Codes are trimmed and empty pieces removed, so "A1, B2,," matches UserCode
					// "A1" or "B2".
					var codes = (API.AppIndexProductsCode ?? "").Split(',').Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
					select = select.Where(a => codes.Contains(a.UserCode));
					break;
			}
			if (方式 == APP首页生成.特定商品 || 方式 == APP首页生成.特定商品II)
			{
				// With no names configured, the section keeps its current rows instead of being
				// cleared.
				if (名称.Count == 0) return;
				// The names go in as parameters: two names give "ProductName LIKE @n0 OR
				// ProductName LIKE @n1" with values "%tea%" and "%rice%", so the text of a name is
				// never part of the SQL.
				var 名称条件 = string.Join(" OR ", 名称.Select((a, i) => $"ProductName LIKE @n{i}"));
				select = select.Where(名称条件, 名称.Select((a, i) => new KeyValuePair<string, object>($"n{i}", $"%{a.Trim()}%")).ToDictionary(a => a.Key, a => a.Value));
			}
			// The random mode fetches 100 candidates so the shuffle at 267 has a wider pool to
			// pick its 20 from.
			var items = select.Limit(方式 == APP首页生成.新品_随机 ? 100 : 20).ToList(a => new { a.ProductName, a.ProductName2, a.UserCode, a.UnitPrice, a.Discount, a.ProductID });
			if (方式 == APP首页生成.新品_随机)
				items = items.OrderBy(a => Random.Shared.Next()).Take(20).ToList();

			var carousellist = items.Select(a => new AppCarouselList() { AppIndexSectionID = section.ID, Imagesrc = $"{baseUrl}Product/{a.UserCode}.jpg", Title = 类型 == SectionType.折扣专区 ? $"-{a.Discount}% {a.ProductName}" : a.ProductName, TitleES = !string.IsNullOrWhiteSpace(a.ProductName2) ? a.ProductName2 : a.ProductName, ProductID = a.ProductID.ToString(), Usercode = a.UserCode, Price = a.UnitPrice.ToString("N2"), Type1 = FunctionType.产品内容 }).ToList();
			// Old rows of the section are deleted before the insert, so an empty result leaves the
			// section with no items.
			this.Fsql.Delete<AppCarouselList>().Where(a => a.AppIndexSectionID == section.ID).ExecuteAffrows();
			if (carousellist.Count > 0)
				this.Fsql.Insert<AppCarouselList>().AppendData(carousellist).ExecuteAffrows();
		}

		public string 初始化首页_随机新品(string DSID, string baseUrl)
		{
			// Each wrapper answers with a message string instead of throwing: an empty DSID, or no
			// connection for it, gives an error text, and otherwise the result is "完成" whatever
			// the number of rows written.
			if (string.IsNullOrEmpty(DSID))
				return "处理随机新品故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理随机新品故障II,请重试!";
			// Replacing Fsql makes the worker use the DSID's database, and this connection stays
			// in place for later calls on the instance.
			this.Fsql = fsql;
			// Runs mode 新品 with the default 7-day range.
			this.初始化首页(APP首页生成.新品, baseUrl);
			return "完成";
		}

		public string 初始化首页_新品X(string DSID, string baseUrl, int days)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理新品X故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理新品X故障II,请重试!";
			this.Fsql = fsql;
			// Runs mode 新品_随机, the shuffled variant, with the caller's day range in place of 7.
			this.初始化首页(APP首页生成.新品_随机, baseUrl, rangedays: days);
			return "完成";
		}

		public string 初始化首页_折扣商品(string DSID, string baseUrl)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理折扣商品故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理折扣商品故障II,请重试!";

			this.Fsql = fsql;
			this.初始化首页(APP首页生成.热销, baseUrl);
			return "完成";
		}

		public string 初始化首页_特定商品(string DSID, string baseUrl)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理特定商品故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理特定商品故障II,请重试!";

			this.Fsql = fsql;
			this.初始化首页(APP首页生成.特定商品, baseUrl);
			return "完成";
		}

		public string 初始化首页_特定商品II(string DSID, string baseUrl)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理特定商品II故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理特定商品II故障II,请重试!";

			this.Fsql = fsql;
			this.初始化首页(APP首页生成.特定商品II, baseUrl);
			return "完成";
		}

		public string 初始化首页_特定商品编号(string DSID, string baseUrl)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理特定商品编号故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理特定商品编号故障II,请重试!";

			this.Fsql = fsql;
			this.初始化首页(APP首页生成.特定商品编号, baseUrl);
			return "完成";
		}

		public string 初始化首页(APP首页生成 方式, string DSID, string baseUrl)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理初始化首页故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理初始化首页故障II,请重试!";

			this.Fsql = fsql;
			// Accepts any mode but always uses the default 7-day range.
			this.初始化首页(方式, baseUrl);
			return "完成";
		}

		public string 更新名称和价格(string DSID, string baseUrl)
		{
			if (string.IsNullOrEmpty(DSID))
				return "处理会员卡升级故障,请重试!";
			var fsql = _connector.ib连接数据(DSID);
			if (fsql == null)
				return "处理会员卡升级故障II,请重试!";

			this.Fsql = fsql;
			this.更新名称和价格(baseUrl);
			return "完成";
		}

		public string 更新名称和价格(string baseUrl = null)
		{
			this.Fsql = this.Fsql == null ? _state.fsql : this.Fsql;

			baseUrl = baseUrl ?? (!string.IsNullOrEmpty(this.公共.appSetting.UrlPhoto) ? this.公共.appSetting.UrlPhoto : $"https://photos.example/uploads/{this.公共.appSetting.DSIDsin}/");

			var API = this.Fsql.Select<AppSettingAPI>().First();

			if (!baseUrl.EndsWith("/")) baseUrl += "/";

			// Only rows whose image sits under "{baseUrl}Product/" are touched, so banner,
			// strip-ad and category rows are skipped; this needs the same baseUrl the rows were
			// built with.
			var cps = this.Fsql.Select<AppCarouselList>().Where(a => a.Imagesrc.StartsWith($"{baseUrl}Product/")).OrderBy(a => a.AppIndexSectionID).ToList();

			var filter = this.Fsql.Select<ProductsNamePriceFilters>();

			// Without AppIndexAutoDeleteUnlistProducts the lookup covers every product, so only
			// products missing from the table lose their rows.
			if (API.AppIndexAutoDeleteUnlistProducts)
			{
				var tb = filter.WhereIf(API.FilterStockVIP && API.FilterStockVIP, a => (a.UnitsInStock ?? 0) > 0)
					.WhereIf(API.FilterReorderLevel, a => (a.UnitsInStock > (a.ReorderLevel ?? 0)));
				var flitervip = API.FilterStatusVIP && String.IsNullOrEmpty(API.FilterStatusVIPstr);
				filter = tb.WhereIf(flitervip, a => a.MarketingNO == 商品状态.熱銷 || a.MarketingNO == null)
					.WhereIf(!string.IsNullOrEmpty(API.FilterStatusVIPstr), API.FilterStatusVIPstr)
					.WhereIf(API.FilterStorageLocation, a => String.IsNullOrEmpty(a.StorageLocation));

			}

			// If any loaded row lacks a Usercode, this run only fills in those rows by ProductID
			// and deletes nothing. Rows that already have a code are saved back unchanged.
			if (cps.Any(a => a.Usercode == null))
			{
				var pids = cps.Select(a => a.ProductID.ToInt()).ToList();
				var items = filter.Where(a => pids.Contains(a.ProductID)).ToList(a => new { a.ProductID, a.UserCode, a.UnitPrice, a.ProductName, a.ProductName2 });
				foreach (var item in items)
				{
					// Every Usercode-less row of the ProductID is filled, in each section showing it;
					// a 折扣专区 row keeps its "-n% " prefix.
					foreach (var cp in cps.Where(a => a.Usercode == null && a.ProductID == item.ProductID.ToString()))
					{
						cp.Usercode = item.UserCode;
						cp.Price = item.UnitPrice.ToString("N2");
						// A title of "-15% Old name" becomes "-15% " plus the current name; a
						// title without the prefix matches nothing and becomes just the name.
						cp.Title = System.Text.RegularExpressions.Regex.Match(cp.Title ?? "", @"^-[\d.,]+% ").Value + item.ProductName;
						if (!string.IsNullOrWhiteSpace(item.ProductName2))
							cp.TitleES = item.ProductName2;
					}

				}
				// Returns the number of rows the update affected.
				return $"升级为使用usercode : {this.Fsql.Update<AppCarouselList>().SetSource(cps).ExecuteAffrows()}";
			}
			else
			{
				// From here the match is by Usercode, so a row whose product received a new
				// ProductID is repointed at 433.
				var Usercodes = cps.Select(a => a.Usercode).ToList();
				var items = filter.Where(a => Usercodes.Contains(a.UserCode)).ToList(a => new { a.ProductID, a.UserCode, a.UnitPrice, a.ProductName, a.ProductName2 });
				var exits = new List<string>();
				foreach (var item in items)
				{
					// Every row with this Usercode is refreshed, in each section showing it; a
					// 折扣专区 row keeps its "-n% " prefix.
					foreach (var cp in cps.Where(a => a.Usercode == item.UserCode))
					{
						cp.ProductID = item.ProductID.ToString();
						cp.Price = item.UnitPrice.ToString("N2");
						cp.Title = System.Text.RegularExpressions.Regex.Match(cp.Title ?? "", @"^-[\d.,]+% ").Value + item.ProductName;
						if (!string.IsNullOrWhiteSpace(item.ProductName2))
							cp.TitleES = item.ProductName2;

						// Collects every ProductID that still has a matching product; 446 treats
						// every other loaded ProductID as stale.
						exits.Add(cp.ProductID);
					}

				}
				// A ProductID is deleted when no row matched its Usercode, so a product that
				// dropped out of the filter or was renamed in UserCode loses every loaded product
				// row pointing at it, across all sections.
				var deleteids = cps.Select(a => a.ProductID).Where(a => !exits.Contains(a)).ToList();
				// The delete repeats the image-path test, so a category or banner row sharing a
				// stale ProductID value is kept.
				var x = this.Fsql.Delete<AppCarouselList>().Where(a => deleteids.Contains(a.ProductID) && a.Imagesrc.StartsWith($"{baseUrl}Product/")).ExecuteAffrows();

				var y = this.Fsql.Update<AppCarouselList>().SetSource(cps).ExecuteAffrows();
				// Reports the updated count y and the deleted count x.
				return $"更新{y},删除{x}";
			}


		}
	}
}
