
/*
 * Wraps a SignalR hub connection for a group chat and exposes its state as change-notifying
 * properties for data binding. connectAgain builds the connection from the "SignalRServer"
 * configuration key or a built-in fallback URL. It then registers either guest or named-user hub
 * handlers, depending on whether a user name is known, and starts the connection; a Closed handler
 * keeps retrying until it reconnects. Incoming text goes through newMessages, which prepends
 * entries to both message lists, and incoming files go through newPhotoAsync, which saves them
 * under a dated "files" folder and sets Bmp or ReciveFile. Outgoing text and files leave through
 * 聊天 and 发送文件, with files sent as base64 and capped at 10 MB. The shared 公共 object supplies user,
 * group and identity values and stores the ConnectionId echoed back for the own user.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Linq;
using Microsoft.Extensions.Configuration;
using System.ComponentModel;

using System.Diagnostics;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Every property setter below returns early on an unchanged value, then calls SetProperty from
    /// the base class and raises OnPropertyChanged with the matching aoa constant.
    /// </summary>
    public class SignalRService : DORVOLIO.Models.Dto.DataTableBase, ServiceCollectionExtension.IScopedDependency
    {
        /// <summary>
        /// Each constant equals the name of the property it is raised for.
        /// </summary>
        public class aoa
        {
            public const string Bmp = "Bmp";
            public const string ConnectEnabled = "ConnectEnabled";
            public const string MessagesList = "MessagesList";
            public const string MessagesListBL = "MessagesListBL";
            public const string NewMessage = "NewMessage";
            public const string ReciveFile = "ReciveFile";
            public const string SendEnabled = "SendEnabled";
            public const string UserMessage = "UserMessage";
            public const string 公共 = "公共";
        }
        public delegate void SyncLogHandler(string status);

        public HubConnection connection;
        public IConfiguration configuration;

        /// <summary>
        /// Extensions are stored without the leading dot, matching what IsPhoto(string) extracts
        /// after the last dot.
        /// </summary>
        public static readonly List<string> ImageExtensions = new List<string>() { "jpg", "jpe", "bmp", "gif", "png", "jpeg" };

        /// <summary>
        /// Entries are prepended through Insert rather than the setter, so adding a message raises
        /// no PropertyChanged for this plain list.
        /// </summary>
        List<messageGroup> messagesList = new List<messageGroup>();
        public List<messageGroup> MessagesList
        {
            get { return messagesList; }
            set
            {
                // Lists compare by reference, so only assigning a different list instance
                // notifies.
                if (Equals(messagesList, value)) return;
                SetProperty(ref messagesList, value);
                OnPropertyChanged(aoa.MessagesList);
            }

        }

        /// <summary>
        /// Holds the same entries as MessagesList; BindingList raises ListChanged on each Insert,
        /// which list-bound controls can follow.
        /// </summary>
        BindingList<messageGroup> _MessagesListBL = new BindingList<messageGroup>();
        public BindingList<messageGroup> MessagesListBL { get => _MessagesListBL; set {
                if (Equals(_MessagesListBL, value)) return;
                SetProperty(ref _MessagesListBL, value);
                OnPropertyChanged(aoa.MessagesListBL);
            }
        }

        private string newMessage;
        public string NewMessage
        {
            get { return newMessage; }
            set
            {
                // Ordinal comparison, so a change of case alone still counts as a new value and
                // notifies.
                if (string.Equals(newMessage, value, StringComparison.Ordinal)) return;
                SetProperty(ref newMessage, value);
                OnPropertyChanged(aoa.NewMessage);
            }

        }

        private string userMessage;
        public string UserMessage
        {
            get { return userMessage; }
            set
            {
                if (string.Equals(userMessage, value, StringComparison.Ordinal)) return;
                SetProperty(ref userMessage, value);
                OnPropertyChanged(aoa.UserMessage);
            }

        }

        /// <summary>
        /// Starts true and is set false once a start attempt succeeds.
        /// </summary>
        bool connectEnabled = true;
        public bool ConnectEnabled
        {
            get { return connectEnabled; }
            set
            {
                if (connectEnabled == value) return;
                SetProperty(ref connectEnabled, value);
                OnPropertyChanged(aoa.ConnectEnabled);
            }

        }

        bool sendEnabled;
        public bool SendEnabled
        {
            get { return sendEnabled; }
            set
            {
                if (sendEnabled == value) return;
                SetProperty(ref sendEnabled, value);
                OnPropertyChanged(aoa.SendEnabled);
            }
        }


        /// <summary>
        /// Used only when the configuration has no "SignalRServer" value.
        /// </summary>
        private string signalRServer = "https://hub.pos-chat.example/chatHub";
        private Bitmap bmp;
        public Bitmap Bmp
        {
            get { return bmp; }
            set
            {
                if (Equals(bmp, value)) return;
                SetProperty(ref bmp, value);
                OnPropertyChanged(aoa.Bmp);
            }
        }
        FileInfo reciveFile;
        public FileInfo ReciveFile
        {
            get { return reciveFile; }
            set
            {
                if (Equals(reciveFile, value)) return;
                SetProperty(ref reciveFile, value);
                OnPropertyChanged(aoa.ReciveFile);
            }
        }
      

        /// <summary>
        /// connectAgain is async void, so the constructor returns before the connection is up;
        /// start failures surface as message entries, not exceptions.
        /// </summary>
        public SignalRService(GlobalValue 公共, IConfiguration configuration)
        {
            this.configuration = configuration;
            connectAgain(公共);
        }
      
        /// <summary>
        /// Keeps the backing field out of debugger variable views, leaving only the property
        /// visible.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GlobalValue _公共;
        public GlobalValue 公共
        {
            set
            {
                if (Equals(_公共, value)) return;
                _公共 = value;
                OnPropertyChanged(aoa.公共);
            }
            get => _公共;
        }

        /// <summary>
        /// async void, so callers cannot await completion or observe exceptions thrown before the
        /// try blocks. Disposing the previous connection first drops its handlers and its Closed
        /// retry loop, because both were attached to that instance.
        /// </summary>
        public async void connectAgain(GlobalValue 公共)
        {           

            if (connection != null)
                await connection.DisposeAsync();
            this.公共 = 公共;
            connection = new HubConnectionBuilder()
           .WithUrl(configuration["SignalRServer"] ?? signalRServer)
           .Build();
            // Waits a random whole number of seconds from 0 to 4, since Next's upper bound is
            // exclusive (Next returning 3 gives 3000 ms), then reruns the start routine for the
            // current mode. A failed start returns false and leaves the state Disconnected, so the
            // loop repeats. The hub handlers stay attached to this connection, so they are not
            // registered again.
            connection.Closed += async (error) =>
            {
                do
                {
                    await Task.Delay(new Random().Next(0, 5) * 1000);
                    // The lambda reads the 公共 parameter captured from connectAgain. An empty but
                    // non-null UserName stops the ?? fallback, so ChatUserName is consulted only
                    // when UserName is null.
                    if (string.IsNullOrEmpty(公共.UserName ?? 公共.appSetting.ChatUserName))
                        await 初次连接游客();
                    else
                        await 初次连接();
                } while (connection.State == HubConnectionState.Disconnected);
            };
            // Guest mode registers only GuestMessage; the named mode registers four message types.
            if (string.IsNullOrEmpty(公共.UserName ?? 公共.appSetting.ChatUserName))
                SignalR游客();
            else
                SignalR处理中心();

        }
        /// <summary>
        /// 游客链接事件
        /// </summary>
        private async void SignalR游客()
        {
            connection.On<string, string>("GuestMessage", (user, message) =>
            {
                newMessages(message, user);
            });
            await 初次连接游客();
        }
        /// <summary>
        /// 游客初次链接
        /// </summary>
        private async Task<bool> 初次连接游客()
        {
            try
            {
                // StartAsync throws when the hub cannot be reached, so the flags below flip only
                // after a successful start.
                await connection.StartAsync();//启动连接

                ConnectEnabled = false;
                SendEnabled = true;
                newMessages("已连接上");
                // Guests always join the fixed "Guest" group, and only after that is the
                // connection announced.
                await connection.InvokeAsync("AddToGroup", "Guest", "Guest");
                await connection.InvokeAsync("ConnectionSucceeded", "Guest", "[连接]", "" );
                return true;
            }
            catch (Exception ex)
            {
                newMessages(ex.Message, "连接故障");
                return false;
            }
        }
        /// <summary>
        /// 处理中心链接事件
        /// </summary>
        private async void SignalR处理中心()
        {

            connection.On<string, string>("ReceiveMessage", (user, message) =>
            {
                newMessages(message, user);
            });
            // The third argument is the sender's connection id; newMessages stores it in 公共 when
            // the sender is the own user.
            connection.On<string, string, string>("GroupMessage", (user, message, ConnectionId ) =>
            {
                newMessages(message, user, ConnectionId );
            });
            connection.On<string, string, string, string>("SystemMessage", (user,type, message, ConnectionId) =>
            {
                newMessages(message, user, ConnectionId, type);
            });

            // The base64 payload can be any file type; newPhotoAsync decides by extension whether
            // it becomes Bmp or ReciveFile.
            connection.On<string, string, string, string>("GroupPhoto", async (user, filename, base64, ConnectionId) =>
            {
                await newPhotoAsync(base64, user, ConnectionId, filename);
            });
            await 初次连接();
        }
        /// <summary>
        /// 初次连接
        /// </summary>
        private async Task<bool> 初次连接()
        {
            try
            {
                // Debug.WriteLine is compiled only into DEBUG builds; the newMessages call below
                // is what users see.
                await connection.StartAsync(); //启动连接
                Debug.WriteLine( "已连接上");

                newMessages("已连接上");

                ConnectEnabled = false;
                SendEnabled = true;

                // The group falls back to DSID when GroupName is null, and the name falls back to
                // ChatUserName, the same pair that 聊天 and 发送文件 use.
                await connection.InvokeAsync("AddToGroup", 公共.appSetting.GroupName ?? 公共.appSetting.DSID, 公共.UserName ?? 公共.appSetting.ChatUserName);
                await connection.InvokeAsync("ConnectionSucceeded", 公共.UserName ?? 公共.appSetting.ChatUserName, "[连接]", "DSID : " + 公共.appSetting.DSID + "  UID: " + 公共.UID + "  组: " + 公共.UserRole);
                return true;
            }
            catch (Exception ex)
            {
                newMessages(ex.Message, "连接故障");
                return false;
            }
        }

        /// <summary>
        /// Raised only for entries not from the own user (see newMessages).
        /// </summary>
        public event SyncLogHandler SyncEventLog;

        protected void OnBoilerEventLog(string message)
        {
            SyncEventLog?.Invoke(message);
        }

        /// <summary>
        /// The display text is built before user may be replaced, so it keeps the original name:
        /// user "guest1" with message "hi" gives "guest1 : hi". A status line with a null user
        /// gives " : " plus the text and takes the else branch. An own-name entry is shown as "我",
        /// skips NewMessage and the event, and records its ConnectionId in 公共. Either way the entry
        /// goes to index 0 of both lists, so the newest is first.
        /// </summary>
        private void newMessages(string message, string user = null, string ConnectionId = null, string type = null)
        {
            string newMessage = user + " : " + message;
            if (user != null && user.Equals(公共.UserName ?? 公共.appSetting.ChatUserName))
            {
                user = "我";
                公共.ConnectionId = ConnectionId;

            }
            else
            {
                NewMessage = newMessage;
                OnBoilerEventLog(NewMessage);
            }
            messageGroup messages = new messageGroup { user = user, message = message, ConnectionId = ConnectionId, type = type };
            MessagesList.Insert(0, messages);
            MessagesListBL.Insert(0, messages);
        }

        /// <summary>
        /// Files whose sender matches the own name are ignored, as are payloads that fail IsBase64.
        /// On non-Windows platforms, Base64StringToImageAsync returns null before saving anything,
        /// so an incoming image sets Bmp to null. Any exception, for example a null filename
        /// reaching IsPhoto, is discarded by the empty catch.
        /// </summary>
        async System.Threading.Tasks.Task newPhotoAsync(string base64, string user = null, string ConnectionId = null, string filename = null)
        {
            try
            {
                if (user == null || !user.Equals(公共.UserName ?? 公共.appSetting.ChatUserName))
                {
                    if (IsBase64(base64))
                    {
                        if (IsPhoto(filename))
                        {
                            Bmp = await Base64StringToImageAsync(base64, filename);
                        }
                        else
                        {
                            ReciveFile = await Base64StringToFileAsync(base64, filename);
                        }


                    }
                }
            }
            catch
            {

            }

        }
        private bool IsPhoto(string file)
        {
            // With no dot, LastIndexOf gives -1, so the whole name is used: "photo.JPG" yields
            // "jpg" and is true, while "readme" yields "readme" and is false.
            string file1 = file.Substring(file.LastIndexOf('.') + 1).ToLower();
            return ImageExtensions.Contains(file1.ToLower());

        }
        private bool IsPhoto(FileInfo filename)
        {
            return ImageExtensions.Contains(filename.Extension.ToLower()); ;

        }

      


        /// <summary>
        /// 发送聊天
        /// </summary>
        public async void 聊天(string ChatText)
        {
            // An empty argument falls back to UserMessage, and if that is also empty the current
            // time text is sent; for example, 聊天("") with UserMessage "hello" sends "hello".
            ChatText = string.IsNullOrEmpty(ChatText) ?( string.IsNullOrEmpty(UserMessage)  ? DateTime.Now.ToString() : UserMessage) : ChatText;           

            try
            {
                await connection.InvokeAsync("SendMessageToGroup", 公共.appSetting.GroupName ?? 公共.appSetting.DSID, ChatText, 公共.UserName ?? 公共.appSetting.ChatUserName);
                // Cleared only after the hub accepted the message, so on failure the typed text
                // stays in place.
                UserMessage = string.Empty; //当前消息清空


            }
            catch (Exception ex)
            {
                newMessages(ex.Message, "发送故障");
            }
        }
        /// <summary>
        /// 发送文件 10Mb
        /// </summary>
        public async void 发送文件(string strFileName)
        {
            try
            {
                FileInfo fileinfo = new FileInfo(strFileName);
                // The limit is 10,485,760 bytes, and a file of exactly that size passes. The shown
                // size uses integer division, so 15,000,000 bytes is reported as 14 Mb. A missing
                // file throws on Length and is reported by the catch below.
                if (fileinfo.Length > 1024 * 1024 * 10)
                {
                    newMessages("文件不能大于10Mb,选择文件" + (fileinfo.Length / 1024 / 1024).ToString() +"Mb", "提示");
                    return;
                }
                // Announces the file name as ordinary chat text first, then sends the content
                // through SendPhotoToGroup whatever the file type.
                await connection.InvokeAsync("SendMessageToGroup", 公共.appSetting.GroupName ?? 公共.appSetting.DSID, "发送文件:" + new FileInfo(strFileName).Name, 公共.UserName ?? 公共.appSetting.ChatUserName);
                string base64 = await FileToBase64StringAsync(strFileName);
                await connection.InvokeAsync("SendPhotoToGroup", 公共.appSetting.GroupName ?? 公共.appSetting.DSID, new FileInfo(strFileName).Name, base64, 公共.UserName ?? 公共.appSetting.ChatUserName);

            }
            catch (Exception ex)
            {
                newMessages(ex.Message, "发送文件故障");

            }
        }
        /// <summary>
        /// Loads the whole file into memory with a single ReadAsync call; returns null on any
        /// failure.
        /// </summary>
        public async Task<string> FileToBase64StringAsync(string Imagefilename)
        {
            try
            {                
                var file = new FileStream(Imagefilename,FileMode.Open);    
                var arr = new byte[file.Length];
                await file.ReadAsync(arr, 0, arr.Length);
                file.Close();                

                //Convert the File to a Base64 string.
                return Convert.ToBase64String(arr);
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Needs System.Drawing, which works only on Windows, hence the "No Support" text
        /// elsewhere. Re-encodes the image as JPEG before converting it to base64, and returns null
        /// on failure.
        /// </summary>
        public string ImgToBase64String(string Imagefilename)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return "No Support";
            try
            {
                var bmp = new Bitmap(Imagefilename);
                var ms = new MemoryStream();
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                var arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();               

                //Convert the File to a Base64 string.
                return Convert.ToBase64String(arr);
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Writes into files/&lt;yyyy-MM-dd&gt; relative to the working directory, creating it if
        /// needed. Path.GetFileName drops any directory part of the sender's name, so
        /// "a/b/report.pdf" becomes files/&lt;yyyy-MM-dd&gt;/report.pdf. FileMode.Create overwrites
        /// a same-named file from that day. Returns null on failure.
        /// </summary>
        public async Task<FileInfo> Base64StringToFileAsync(string strbase64, string filename)
        {
            try
            {
                if (!Directory.Exists(Path.Combine("files", DateTime.Now.ToString("yyyy-MM-dd")))) Directory.CreateDirectory(Path.Combine("files", DateTime.Now.ToString("yyyy-MM-dd")));
                filename = Path.Combine("files",DateTime.Now.ToString("yyyy-MM-dd"), Path.GetFileName(filename));
                byte[] bytes = Convert.FromBase64String(strbase64);
                var savefile = new FileStream(filename, FileMode.Create);
                await savefile.WriteAsync(bytes, 0, bytes.Length);
                savefile.Close();
                newMessages(filename, "文件保存");
                return new FileInfo(filename);
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// A Bitmap built from a stream needs that stream to stay open, so the image is copied into
        /// a new Bitmap before the MemoryStream is closed.
        /// </summary>
        public Bitmap Base64StringToImage(string strbase64)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return null;

            try
            {
                byte[] bytes = Convert.FromBase64String(strbase64);


                MemoryStream ms = new MemoryStream(bytes);
                Bitmap bmp;
                using (var img = new Bitmap(ms)) bmp = new Bitmap(img);
                ms.Close();
                return bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The file is saved and ReciveFile is set before decoding, so bytes that are not an image
        /// still leave a saved file but return null.
        /// </summary>
        public async Task<Bitmap> Base64StringToImageAsync(string strbase64, string filename)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return null;

            try
            {
                if (!Directory.Exists(Path.Combine("files", DateTime.Now.ToString("yyyy-MM-dd")))) Directory.CreateDirectory(Path.Combine("files", DateTime.Now.ToString("yyyy-MM-dd")));

                filename = Path.Combine("files",DateTime.Now.ToString("yyyy-MM-dd"), Path.GetFileName(filename));

                byte[] bytes = Convert.FromBase64String(strbase64);
                var savefile = new FileStream(filename, FileMode.Create);
                await savefile.WriteAsync(bytes, 0, bytes.Length);
                savefile.Close();

                newMessages(filename, "文件保存");
                ReciveFile = new FileInfo(filename);

                MemoryStream ms = new MemoryStream(bytes);
                Bitmap bmp;
                using (var img = new Bitmap(ms)) bmp = new Bitmap(img);
                ms.Close();
                return bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// Cheap checks run before the full decode: "QUJ" fails on length alone, while "QUJD"
        /// reaches TryParseBase64String and passes. Whitespace is rejected outright, even where the
        /// decoder would skip it.
        /// </summary>
        bool IsBase64(string base64String)
        {
            return !string.IsNullOrEmpty(base64String)
                     && 0 == base64String.Length % 4
                     && !base64String.Contains(" ")
                     && !base64String.Contains("\t")
                     && !base64String.Contains("\r")
                     && !base64String.Contains("\n")
                     && TryParseBase64String(base64String);
        }

        private bool TryParseBase64String(string base64String)
        {
            try
            {
                Convert.FromBase64String(base64String);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Starts 发送文件 without awaiting it, since it is async void, then reads the same file itself
        /// to show it locally. The returned value is the Bmp property after assignment.
        /// </summary>
        public async Task<Bitmap> 发送截屏(string 录屏FullName)
        {
            发送文件(录屏FullName);
            var file = new FileStream(录屏FullName, FileMode.Open);
            var arr = new byte[file.Length];
            await file.ReadAsync(arr, 0, arr.Length);
            file.Close();
            MemoryStream ms = new MemoryStream(arr);
            using (var img = new Bitmap(ms)) Bmp = new Bitmap(img);
            ms.Close();
            return Bmp;

        }
    }
}
