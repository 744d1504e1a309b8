// Stands in for the SignalR notice server (the "SignalRServer" setting, hub path /chatHub) that
// SignalRNoticeService and SignalRService connect to; host it with ChatHub.AddTo(services) and
// MapHub<ChatHub>("/chatHub").
using System.Collections.Concurrent;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;

namespace LocalServers
{
    /// <summary>Local SignalR hub stand-in: the hub methods the clients invoke, passed on to the group as the clients' handlers expect.</summary>
    public class ChatHub : Hub
    {
        public class Log : ConcurrentQueue<string> { }
        readonly Log log;
        public ChatHub(Log log) => this.log = log;

        /// <summary>Registers SignalR, taking a message as large as SignalRService.发送文件 sends (a file up
        /// to its 10 MB limit, as base64, with the call's other arguments), and the hub's log.</summary>
        public static void AddTo(IServiceCollection services)
        {
            services.AddSignalR(o => o.MaximumReceiveMessageSize = (10 * 1024 * 1024 + 2) / 3 * 4 + 64 * 1024);
            services.AddSingleton<Log>();
        }

        public Task AddToGroup(string group, string user) => Groups.AddToGroupAsync(Context.ConnectionId, group);

        public Task ConnectionSucceeded(string user, string type, string message) =>
            Clients.Others.SendAsync("SystemMessage", user, type, message, Context.ConnectionId);

        public Task SendMessageToGroup(string group, string message, string user)
        {
            log.Enqueue($"SendMessageToGroup {group} {message} {user}");
            return Clients.Group(group).SendAsync("GroupMessage", user, message, Context.ConnectionId);
        }

        public Task SendSystemMessageToGroup(string group, string type, string message, string user)
        {
            log.Enqueue($"SendSystemMessageToGroup {group} {type} {message} {user}");
            return Clients.Group(group).SendAsync("SystemMessage", user, type, message, Context.ConnectionId);
        }

        public Task SendPhotoToGroup(string group, string filename, string base64, string user) =>
            Clients.Group(group).SendAsync("GroupPhoto", user, filename, base64, Context.ConnectionId);
    }
}
