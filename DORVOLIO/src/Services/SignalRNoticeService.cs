/*
 * Keeps one hub connection for the app, built from the SignalRServer setting or a fallback address
 * and started from the constructor without waiting. When the connection closes, or a start attempt
 * throws, another start is tried after a random pause, so the service keeps retrying until the hub
 * is reached. SendMessageToGroup forwards plain or system messages to a group over that
 * connection. messageGroup is a plain holder for user, message, connection id and type.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
namespace DORVOLIO.Services;

public class SignalRNoticeService : ServiceCollectionExtension.ISingletonDependency
{
    public HubConnection connection;
    public IConfiguration configuration;
    public SignalRNoticeService(IConfiguration configuration)
    {
        this.configuration = configuration;
        connection = new HubConnectionBuilder()
            .WithUrl(configuration["SignalRServer"] ?? "https://hub.example/chatHub")
            .Build();
        connection.Closed += async (error) =>
        {
            // Next(0, 5) returns 0 to 4, so the pause is 0, 1, 2, 3 or 4 whole seconds.
            await Task.Delay(new Random().Next(0, 5) * 1000);
            await 初次连接();
        };
        SignalR连接();
    }

    private async  void SignalR连接()
    {
        await 初次连接();
    }
    private async Task<bool> 初次连接()
    {
        try
        {
            await connection.StartAsync();
            System.Diagnostics.Debug.WriteLine("SignalRNoticeService已连接上");
            return true;
        }
        catch (Exception)
        {
            // The hub is not reached (at start or in the reconnect after a close): try again after
            // the same pause as after a close, until it is.
            _ = Task.Delay(new Random().Next(0, 5) * 1000).ContinueWith(t => 初次连接());
            return false;
        }
    }

    public async void SendMessageToGroup(string groupName,string type, string message,string user)
    {
        try
        {
            // A null type selects the plain hub method with three arguments. Any other type, even
            // an empty one, selects the system-message method, which also receives the type. Send
            // failures end in the empty catch, so callers never learn whether delivery worked.
            if (type == null)
                await connection.InvokeAsync("SendMessageToGroup", groupName, message,user);
            else
                await connection.InvokeAsync("SendSystemMessageToGroup", groupName,type, message, user);
        }
        catch
        {

        }
    }
}

public class messageGroup
{
    public string user { get; set; }

    public string message { get; set; }
    public string ConnectionId { get; set; }
    public string type { get; set; }
}
