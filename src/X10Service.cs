/*
 * Runs ahcmd sendplc with the housecode and command, blocking until that process exits.
 */
namespace LightController {
    internal class X10Service {
        public void SendX10Command(string command, string housecode) {
            System.Diagnostics.Process.Start("ahcmd", "sendplc " + housecode + " " + command).WaitForExit();
        }
    }
}
