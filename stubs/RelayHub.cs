// Stand-in for the relay web site's hub.
#:sdk Microsoft.NET.Sdk.Web
#:property PublishAot=false
using Microsoft.AspNetCore.SignalR;
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSignalR();
var app = builder.Build();
app.MapHub<RelayCommands>("/relayCommands");
app.MapGet("/{housecode}/{command}", (string housecode, string command, IHubContext<RelayCommands> hub) =>
    hub.Clients.All.SendAsync("executeCommand", housecode, command));
app.Run();
class RelayCommands : Hub {
    public void CommandSent(string housecode, string command) {
        Console.WriteLine(housecode + " " + command);
    }
}
