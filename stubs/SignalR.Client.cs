// Stand-in for package SignalR.Client, served nowhere; hands on to Microsoft.AspNetCore.SignalR.Client.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
namespace SignalR.Client.Hubs {
    public class HubConnection(string url) {
        private Microsoft.AspNetCore.SignalR.Client.HubConnection client;
        public HubConnection CreateProxy(string hubName) {
            client = new HubConnectionBuilder().WithUrl(url + hubName).Build();
            return this;
        }
        public void On<T1, T2>(string method, Action<T1, T2> handler) => client.On(method, handler);
        public Task Invoke(string method, params object[] args) => client.InvokeCoreAsync(method, args);
        /// <summary>
        /// Needs CreateProxy first here, unlike the real connection, which starts alone.
        /// </summary>
        public Task Start() => client.StartAsync();
    }
}
