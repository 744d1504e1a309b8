// Stands in for the SignalR notice server (the "SignalRServer" setting, hub path /chatHub) that
// SignalRNoticeService connects to; host it with MapHub<ChatHub>("/chatHub").
using System.Collections.Concurrent;
using Microsoft.AspNetCore.SignalR;

namespace LocalServers
{
    /// <summary>Local SignalR hub stand-in: the hub methods the clients invoke, passed on to the group as the clients' handlers expect.</summary>
    public class ChatHub : Hub
    {
        public class Log : ConcurrentQueue<string> { }
        readonly Log log;
        public ChatHub(Log log) => this.log = log;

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
