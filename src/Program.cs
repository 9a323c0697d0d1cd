/*
 * Connects to the SignalR hub at the "base" app setting, passes each "executeCommand" to the X10
 * sender, and reports the result back through "commandSent".
 */
using System;
using SignalR.Client.Hubs;
namespace LightController {
    internal class Program {
        private static void Main(string[] args) {
            var baseUrl = System.Configuration.ConfigurationManager.AppSettings["base"];
            var connection = new HubConnection(baseUrl);
            var hub = connection.CreateProxy("relayCommands");
            var x10Service = new X10Service();
            hub.On<string, string>("executeCommand", (housecode, command) =>
            {
                Console.WriteLine(housecode + " " + command);
                try
                {
                    x10Service.SendX10Command(command, housecode);
                    hub.Invoke("commandSent", housecode, command);
                }
                catch (Exception ex)
                {
                    // On failure, "error" takes the housecode slot and the exception message takes
                    // the command slot.
                    hub.Invoke("commandSent", "error", ex.Message);
                }
            });
            // Blocks until the connection has started; the handler is registered before this.
            connection.Start().Wait();
            // Keeps Main from returning so that hub callbacks keep arriving.
            while (true) {
                System.Threading.Thread.Sleep(60000);
            }
        }
    }
}
