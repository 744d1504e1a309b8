/*
 * Holds per-scope session state as change-notifying properties, and loads System.Drawing images
 * from URLs or local files through a per-instance cache. Every setter compares the new value with
 * its backing field and returns early when they are equal. Most then assign the field and raise
 * the inherited OnPropertyChanged, while IsBusy, SyncInfo, Syncprogress and IsAndroid first go
 * through the inherited SetProperty. The image helpers call downward: the cache methods use
 * GetImageFromUrl or FileToImage, FileToImage uses FileToMemoryStream, and each image path returns
 * null off Windows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services
{
	public partial class ReportService : ServiceCollectionExtension.ITransientDependency
	{
		/// <summary>
		/// Members carry explicit integer values 0, 1 and 2, so a stored integer maps to a member
		/// by cast; an integer outside that range still casts but matches no named member.
		/// </summary>
		public enum DebugOutput
		{
			/// <summary>
			/// 关闭
			/// </summary>
			none = 0,
			/// <summary>
			/// 调式
			/// </summary>
			debug = 1,
			/// <summary>
			/// 监控
			/// </summary>
			console = 2
		}

		/// <summary>
		/// The four members have explicit values 0 to 3, so each member's integer value is fixed by
		/// the number written here, not by declaration order.
		/// </summary>
		public enum 发票序列
		{
			序列0 = 0,
			序列1 = 1,
			序列2 = 2,
			序列3 = 3
		}
	}


	/// <summary>
	/// Inherits OnPropertyChanged and SetProperty from DataTableBase. DebuggerBrowsable(Never)
	/// hides the private backing fields below from the debugger's variable view, so only the public
	/// properties show.
	/// </summary>
	public class GlobalValue : DORVOLIO.Models.Dto.DataTableBase, ServiceCollectionExtension.IScopedDependency
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IFreeSql _fsql_dropbox;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _连接时间 = DateTime.Now;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _连接GUID = Guid.NewGuid();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UserName;
		/// <summary>
		/// Starts as "客户" rather than null, so UserRole already has a value before anything assigns
		/// it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UserRole = "客户";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _GuestToken;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UserEmail;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ConnectionId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _fileName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DORVOLIO.Helpers.AppSetting _appSetting;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DORVOLIO.Winforms.WebSettings _WebSettings;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FolderPath;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _LocalConfigFile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FolderPathDSID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _HostEnvironment;
		/// <summary>
		/// Both screen sizes stay 0 until assigned, so any division by them must allow for zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _ScreenHeight = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _ScreenWidth = 0;
		/// <summary>
		/// Unlike the log lists below, the two 类别 lists and 多点数据 start null, so readers must check
		/// for null before enumerating them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<int> _类别IDlist;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> _类别list;
		/// <summary>
		/// Starts as an empty string, while the other string backings start null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DBsqlVer = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Authoritys _用户权限 = new Authoritys();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ConfigLite _当前用户;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CurrentLang;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Stopwatch _swpub = new Stopwatch();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<int> _年份列表;

		/// <summary>
		/// The three log lists start empty, so callers can Add without a null check. An in-place
		/// Add raises no change notification, because only the setters call OnPropertyChanged.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Sys_log_All> _Log队列 = new List<Sys_log_All>();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Sys_log_All_B> _Log队列2 = new List<Sys_log_All_B>();


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Sys_log> _Log队列3 = new List<Sys_log>();


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Identifier;

		/// <summary>
		/// Default of 100 until assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _rowHeight = 100;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PrintService.TicketConfig _TicketConfig = new PrintService.TicketConfig();

		private bool isBusy = false;
		private string syncInfo;
		private double syncprogress;
		private bool isAndroid = false;
		/// <summary>
		/// Public field, not a notifying property. It is the image cache keyed by URL or file path
		/// and is filled by the two GetImageFromCache methods. The initializer makes it non-null on
		/// every platform.
		/// </summary>
		public Dictionary<string, Image> Dict_Avatar = new System.Collections.Generic.Dictionary<string, Image>();

		public GlobalValue()
		{
			// Assigning through the property setter raises a change notification during
			// construction.
			年份列表 = new List<int>();

			// Builds ten years counting back from the current one. If the clock reads year Y, the
			// list is Y, Y-1, …, Y-9, newest first. It is computed once, so it does not roll over
			// if the instance outlives a year change.
			for (int i = 0; i < 10; i++)
			{
				年份列表.Add(DateTime.Now.Year - i);
			}

			// On Windows the dictionary is replaced by a new empty one. Because the field
			// initializer already created one, the cache is non-null on other platforms too.
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				Dict_Avatar = new System.Collections.Generic.Dictionary<string, Image>();
			}
		}

		public PrintService.TicketConfig TicketConfig
		{
			get => _TicketConfig;
			set
			{
				// Equals(object, object) uses reference equality unless TicketConfig overrides
				// Equals. Assigning the same instance is ignored, and whether a different instance
				// with equal contents notifies depends on that override.
				if (Equals(_TicketConfig, value)) return;
				_TicketConfig = value;
				OnPropertyChanged(nameof(TicketConfig));
			}
		}

		/// <summary>
		/// 当前的 IFreeSql
		/// </summary>
		public IFreeSql fsql_dropbox
		{
			get => _fsql_dropbox;
			set
			{
				if (Equals(_fsql_dropbox, value)) return;
				_fsql_dropbox = value;
				OnPropertyChanged(nameof(fsql_dropbox));
			}
		}

		/// <summary>
		/// 当前的连接时间
		/// </summary>
		public DateTime 连接时间
		{
			get => _连接时间;
			set
			{
				// DateTime.Equals compares ticks only, so two values for the same instant with
				// different Kind count as equal and raise no notification.
				if (DateTime.Equals(_连接时间, value)) return;
				_连接时间 = value;
				OnPropertyChanged(nameof(连接时间));
			}
		}

		/// <summary>
		/// 当前的连接GUID
		/// </summary>
		public Guid 连接GUID
		{
			get => _连接GUID;
			set
			{
				if (_连接GUID == value) return;
				_连接GUID = value;
				OnPropertyChanged(nameof(连接GUID));
			}
		}

		/// <summary>
		/// 当前用户
		/// </summary>
		public string UID
		{
			get => _UID;
			set
			{
				// Ordinal comparison treats a change of letter case as a change. Null compared
				// with null is equal, so assigning null again raises nothing.
				if (string.Equals(_UID, value, StringComparison.Ordinal)) return;
				_UID = value;
				OnPropertyChanged(nameof(UID));
			}
		}

		/// <summary>
		/// 用户名
		/// </summary>
		public string UserName
		{
			get => _UserName;
			set
			{
				if (string.Equals(_UserName, value, StringComparison.Ordinal)) return;
				_UserName = value;
				OnPropertyChanged(nameof(UserName));
			}
		}

		/// <summary>
		/// 用户类型
		/// </summary>
		public string UserRole
		{
			get => _UserRole;
			set
			{
				if (string.Equals(_UserRole, value, StringComparison.Ordinal)) return;
				_UserRole = value;
				OnPropertyChanged(nameof(UserRole));
			}
		}

		/// <summary>
		/// 指南号
		/// </summary>
		public string GuestToken
		{
			get => _GuestToken;
			set
			{
				if (string.Equals(_GuestToken, value, StringComparison.Ordinal)) return;
				_GuestToken = value;
				OnPropertyChanged(nameof(GuestToken));
			}
		}

		/// <summary>
		/// 用户电子邮箱
		/// </summary>
		public string UserEmail
		{
			get => _UserEmail;
			set
			{
				if (string.Equals(_UserEmail, value, StringComparison.Ordinal)) return;
				_UserEmail = value;
				OnPropertyChanged(nameof(UserEmail));
			}
		}

		/// <summary>
		/// 连接 ID 号
		/// </summary>	
		public string ConnectionId
		{
			get => _ConnectionId;
			set
			{
				if (string.Equals(_ConnectionId, value, StringComparison.Ordinal)) return;
				_ConnectionId = value;
				OnPropertyChanged(nameof(ConnectionId));
			}
		}

		/// <summary>
		/// 网站配置FileName
		/// </summary>	
		public string fileName
		{
			get => _fileName;
			set
			{
				if (string.Equals(_fileName, value, StringComparison.Ordinal)) return;
				_fileName = value;
				OnPropertyChanged(nameof(fileName));
			}
		}

		/// <summary>
		/// 窗口设置
		/// </summary>
		public DORVOLIO.Helpers.AppSetting appSetting
		{
			get => _appSetting;
			set
			{
				if (Equals(_appSetting, value)) return;
				_appSetting = value;
				OnPropertyChanged(nameof(appSetting));
			}
		}

		/// <summary>
		/// 系统设置
		/// </summary>
		public DORVOLIO.Winforms.WebSettings WebSettings
		{
			get => _WebSettings;
			set
			{
				if (Equals(_WebSettings, value)) return;
				_WebSettings = value;
				OnPropertyChanged(nameof(WebSettings));
			}
		}

		/// <summary>
		/// 本地文件夹目录方式 
		/// </summary>
		public string FolderPath
		{
			get => _FolderPath;
			set
			{
				if (string.Equals(_FolderPath, value, StringComparison.Ordinal)) return;
				_FolderPath = value;
				OnPropertyChanged(nameof(FolderPath));
			}
		}

		/// <summary>
		///  本地配置文件
		/// </summary>
		public string LocalConfigFile
		{
			get => _LocalConfigFile;
			set
			{
				if (string.Equals(_LocalConfigFile, value, StringComparison.Ordinal)) return;
				_LocalConfigFile = value;
				OnPropertyChanged(nameof(LocalConfigFile));
			}
		}


		/// <summary>
		/// 本地文件夹目录方式DSID 
		/// </summary>
		public string FolderPathDSID
		{
			get => _FolderPathDSID;
			set
			{
				if (string.Equals(_FolderPathDSID, value, StringComparison.Ordinal)) return;
				_FolderPathDSID = value;
				OnPropertyChanged(nameof(FolderPathDSID));
			}
		}

		/// <summary>
		/// 当前运行环境 
		/// </summary>
		public string HostEnvironment
		{
			get => _HostEnvironment;
			set
			{
				if (string.Equals(_HostEnvironment, value, StringComparison.Ordinal)) return;
				_HostEnvironment = value;
				OnPropertyChanged(nameof(HostEnvironment));
			}
		}

		/// <summary>
		/// 屏幕高度
		/// </summary>
		public double ScreenHeight
		{
			get => _ScreenHeight;
			set
			{
				// Plain == on doubles: NaN never equals itself, so assigning NaN repeatedly raises
				// a notification every time.
				if (_ScreenHeight == value) return;
				_ScreenHeight = value;
				OnPropertyChanged(nameof(ScreenHeight));
			}
		}

		/// <summary>
		/// 屏幕宽度
		/// </summary>
		public double ScreenWidth
		{
			get => _ScreenWidth;
			set
			{
				if (_ScreenWidth == value) return;
				_ScreenWidth = value;
				OnPropertyChanged(nameof(ScreenWidth));
			}
		}

		/// <summary>
		/// 当期类型 ID 列表 
		/// </summary>
		public List<int> 类别IDlist
		{
			get => _类别IDlist;
			set
			{
				// List<T> does not override Equals, so this is a reference check. Mutating the
				// current list in place or reassigning the same instance raises nothing; only a
				// new list instance notifies.
				if (Equals(_类别IDlist, value)) return;
				_类别IDlist = value;
				OnPropertyChanged(nameof(类别IDlist));
			}
		}

		/// <summary>
		/// 当期类型名称列表
		/// </summary>
		public List<string> 类别list
		{
			get => _类别list;
			set
			{
				if (Equals(_类别list, value)) return;
				_类别list = value;
				OnPropertyChanged(nameof(类别list));
			}
		}


		public string DBsqlVer
		{
			get => _DBsqlVer;
			set
			{
				if (string.Equals(_DBsqlVer, value, StringComparison.Ordinal)) return;
				_DBsqlVer = value;
				OnPropertyChanged(nameof(DBsqlVer));
			}
		}

		/// <summary>
		/// 用户have权限
		/// </summary>
		public Authoritys 用户权限
		{
			get => _用户权限;
			set
			{
				if (Equals(_用户权限, value)) return;
				_用户权限 = value;
				OnPropertyChanged(nameof(用户权限));
			}
		}

		/// <summary>
		/// 用户基础数据
		/// </summary>
		public ConfigLite 当前用户
		{
			get => _当前用户;
			set
			{
				if (Equals(_当前用户, value)) return;
				_当前用户 = value;
				OnPropertyChanged(nameof(当前用户));
			}
		}

		public bool IsBusy
		{
			get { return isBusy; }
			set
			{
				// Returns before SetProperty when the value is unchanged. When it changes,
				// SetProperty runs and OnPropertyChanged is then raised explicitly for IsBusy.
				if (isBusy == value)
					return;

				SetProperty(ref isBusy, value);
				OnPropertyChanged(nameof(IsBusy));
			}
		}

		/// <summary>
		/// 当期页面语言
		/// </summary>
		public string CurrentLang
		{
			get => _CurrentLang;
			set
			{
				if (string.Equals(_CurrentLang, value, StringComparison.Ordinal)) return;
				_CurrentLang = value;
				OnPropertyChanged(nameof(CurrentLang));
			}
		}

		/// <summary>
		/// 性能监控2025/04/02
		/// </summary>
		public Stopwatch swpub
		{
			get => _swpub;
			set
			{
				// Swapping in a new Stopwatch notifies, but calling Start or Stop on the current
				// one does not.
				if (Equals(_swpub, value)) return;
				_swpub = value;
				OnPropertyChanged(nameof(swpub));
			}
		}

		/// <summary>
		/// SyncInfo
		/// </summary>
		public string SyncInfo
		{
			get
			{
				return syncInfo;
			}
			set
			{
				if (string.Equals(syncInfo, value, StringComparison.Ordinal)) return;
				SetProperty(ref syncInfo, value);
				OnPropertyChanged(nameof(SyncInfo));
			}
		}

		/// <summary>
		/// Syncprogress
		/// </summary>
		public double Syncprogress
		{
			get
			{
				return syncprogress;
			}
			set
			{
				if (syncprogress == value) return;
				SetProperty(ref syncprogress, value);
				OnPropertyChanged(nameof(Syncprogress));
			}
		}

		/// <summary>
		/// IsAndroid
		/// </summary>
		public bool IsAndroid
		{
			get
			{
				return isAndroid;
			}
			set
			{
				if (isAndroid == value) return;
				SetProperty(ref isAndroid, value);
				OnPropertyChanged(nameof(IsAndroid));
			}
		}

		/// <summary>
		///年份列表
		/// </summary>
		public List<int> 年份列表
		{
			get => _年份列表;
			set
			{
				if (Equals(_年份列表, value)) return;
				_年份列表 = value;
				OnPropertyChanged(nameof(年份列表));
			}
		}

		/// <summary>
		/// 获取LogL列表
		/// </summary>
		public List<Sys_log_All> Log队列
		{
			get => _Log队列;
			set
			{
				if (Equals(_Log队列, value)) return;
				_Log队列 = value;
				OnPropertyChanged(nameof(Log队列));
			}
		}

		/// <summary>
		/// 获取LogL列表
		/// </summary>
		public List<Sys_log_All_B> Log队列2
		{
			get => _Log队列2;
			set
			{
				if (Equals(_Log队列2, value)) return;
				_Log队列2 = value;
				OnPropertyChanged(nameof(Log队列2));
			}
		}

		/// <summary>
		/// 获取LogL列表
		/// </summary>
		public List<Sys_log> Log队列3
		{
			get => _Log队列3;
			set
			{
				if (Equals(_Log队列3, value)) return;
				_Log队列3 = value;
				OnPropertyChanged(nameof(Log队列3));
			}
		}

		public string Identifier
		{
			get => _Identifier;
			set
			{
				if (string.Equals(_Identifier, value, StringComparison.Ordinal)) return;
				_Identifier = value;
				OnPropertyChanged(nameof(Identifier));
			}
		}

		public double rowHeight
		{
			get => _rowHeight;
			set
			{
				if (_rowHeight == value) return;
				_rowHeight = value;
				OnPropertyChanged(nameof(rowHeight));
			}
		}

		/// <summary>
		/// This backing field is declared next to its property, unlike the ones at the top; it
		/// starts false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _IsResVer;
		public bool IsResVer
		{
			get => _IsResVer;
			set
			{
				if (_IsResVer == value) return;
				_IsResVer = value;
				OnPropertyChanged(nameof(IsResVer));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<RemoteStrs> _多点数据;
		public List<RemoteStrs> 多点数据
		{
			get => _多点数据;
			set
			{
				if (Equals(_多点数据, value)) return;
				_多点数据 = value;
				OnPropertyChanged(nameof(多点数据));
			}
		}


		#region

		/// <summary>
		/// 从url中获取当前的图片
		/// </summary>
		/// <param name="Avatar_url"></param>
		public async Task<Image> GetImageFromCacheUrl(string Avatar_url)
		{
			if (Avatar_url == null)
			{
				return null;
			}

			// Images are only produced on Windows. Elsewhere the task completes with null and the
			// cache is never touched.
			if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return null;
			Image img = null;

			try
			{
				if (Avatar_url == null) return null;
				// An entry can exist whose value is null, so the lookup is followed by a null test
				// instead of relying on ContainsKey alone.
				if (Dict_Avatar.ContainsKey(Avatar_url))
				{
					Dict_Avatar.TryGetValue(Avatar_url, out img);
				}

				if (img == null)
				{
					try
					{
						// Remove clears any cached null so the Add below cannot fail on that key;
						// it does nothing when the key is absent.
						Dict_Avatar.Remove(Avatar_url);

						img = await GetImageFromUrl(Avatar_url);
						// Add throws ArgumentException if the same key was added while the
						// download was awaited. That exception, or a failed download, goes to the
						// catch below.
						Dict_Avatar.Add(Avatar_url, img);
					}
					catch
					{
						// Second attempt downloads again without caching. If it also throws, the
						// outer catch swallows it and the earlier img survives. That earlier value
						// is null if the first download failed, or the first image if only Add
						// failed.
						img = await GetImageFromUrl(Avatar_url);
					}
				}

			}
			catch
			{
			}
			finally
			{
			}



			// Returns null for a null URL, for non-Windows, or when both downloads fail; otherwise
			// it returns a cached or freshly downloaded image.
			return img;
		}

		/// <summary>
		/// 从本地文件中获取当前的图片
		/// </summary>
		/// <param name="Avatar_url"></param>
		public Image GetImageFromCacheLocalFile(string Avatar_url)
		{
			if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return null;
			Image img = null;

			try
			{
				if (Avatar_url == null) return null;

				if (Dict_Avatar.ContainsKey(Avatar_url))
				{
					Dict_Avatar.TryGetValue(Avatar_url, out img);
				}

				if (img == null)
				{
					Dict_Avatar.Remove(Avatar_url);

					// FileToImage returns null for a missing file, and that null is cached. The
					// next call sees the null entry, removes it and reads the file again, so a
					// file created later is picked up.
					img = FileToImage(Avatar_url);
					Dict_Avatar.Add(Avatar_url, img);
				}
			}
			catch
			{

			}
			finally
			{
			}
			// An unreadable or non-image file makes Image.FromStream throw. The catch swallows it
			// and null is returned, with no entry left for that path because Remove already ran.
			return img;
		}

		/// <summary>
		/// 文件转MemoryStream
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static System.IO.Stream FileToMemoryStream(string fileName)
		{
			// Returns null instead of throwing for a missing path. File.Exists also returns false
			// for null or empty strings, so those return null as well.
			if (File.Exists(fileName))
			{
				MemoryStream ms = new MemoryStream();
				// The file handle closes when this block ends, so the file is not held open while
				// the returned stream is used. The caller owns ms.
				using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					fs.CopyTo(ms);
				}
				// CopyTo leaves the position at the end; rewinding to 0 lets the next reader start
				// at the first byte.
				ms.Position = 0;
				return ms;
			}
			else return null;
		}

		/// <summary>
		/// 文件转Image
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static Image FileToImage(string fileName)
		{
			if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return null;
			System.IO.Stream stream = FileToMemoryStream(fileName);
			// The stream is not disposed here, because GDI+ needs the source stream open for the
			// Image's lifetime.
			return stream == null ? null : Image.FromStream(stream);
		}

		/// <summary>
		/// 根据URL获取文件流
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static async Task<Image> GetImageFromUrl(string url)
		{
			if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				return null;
			}
			// A new HttpClient is created for every call.
			var _http = new System.Net.Http.HttpClient();

			using (var response = await _http.GetAsync(url))
			{
				// A non-success status code throws HttpRequestException, which propagates to the
				// caller. GetImageFromCacheUrl catches it.
				response.EnsureSuccessStatusCode();
				byte[] bytes = await response.Content.ReadAsByteArrayAsync();
				// The bytes are copied out before the response is disposed. The MemoryStream stays
				// open because Image.FromStream keeps reading it for as long as the image is
				// alive.
				MemoryStream stream = new MemoryStream(bytes);
				return Image.FromStream(stream);
			}
		}

		#endregion
	}


}
