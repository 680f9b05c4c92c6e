/*
 * Calls the MXCommon proxy's operations against a StandIn.Module served over HTTP on loopback, and
 * checks the values and errno codes that come back. The constructor finds a free port, points the
 * proxy's Url at it, and starts the module with that same URL as its listener prefix. Dispose
 * closes the listener. xUnit builds a new instance of this class for each test, so every test
 * begins against a freshly started module with its default settings.
 */
namespace MXCommon.Tests {
    
    
    // Each test starts the stand-in from stubs/ on a free loopback port and calls it through the proxy.
    public class ProxyTests : System.IDisposable {
        
        private StandIn.Module module;
        
        private MXCommon proxy = new MXCommon();
        
        public ProxyTests() {
            // Binding port 0 makes the system assign an unused port, which is read back from
            // LocalEndpoint. Stopping the TcpListener then frees that port for the module's
            // HttpListener.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)(free.LocalEndpoint)).Port;
            free.Stop();
            // HttpListener prefixes must end in '/', and this string doubles as the module's
            // prefix, so the trailing slash is required.
            this.proxy.Url = "http://127.0.0.1:" + port + "/";
            this.module = new StandIn.Module(this.proxy.Url);
            // The listener is bound before Start returns, so calls can be made at once; the
            // requests are served on a background thread.
            this.module.Start();
        }
        
        public void Dispose() {
            // Closing the listener makes the module's pending GetContext throw, which ends its
            // serving loop.
            this.module.Stop();
        }
        
        private static byte[] Ascii(string text) {
            return System.Text.Encoding.ASCII.GetBytes(text);
        }
        
        private static string Text(byte[] bytes) {
            return System.Text.Encoding.ASCII.GetString(bytes);
        }
        
        [Xunit.Fact]
        public void ModuleIdentity() {
            byte[] sArray;
            int syserrno;
            Xunit.Assert.Equal(0, this.proxy.GetModuleType(out sArray).iReturnValue);
            Xunit.Assert.Equal(StandIn.Module.ModuleType, Text(sArray));
            // SetHostname returns a plain int and reports the errno through its out parameter. The
            // DefaultResponse-returning calls carry the errno inside the response instead.
            Xunit.Assert.Equal(0, this.proxy.SetHostname(Ascii("module-a"), out syserrno));
            Xunit.Assert.Equal(0, this.proxy.GetHostname(out sArray).iReturnValue);
            Xunit.Assert.Equal("module-a", Text(sArray));
        }
        
        [Xunit.Fact]
        public void ClientConnections() {
            byte[] sArray;
            Xunit.Assert.Equal(0, this.proxy.GetClientConnections(out sArray).iReturnValue);
            Xunit.Assert.StartsWith("127.0.0.1:", Text(sArray));
        }
        
        [Xunit.Fact]
        public void FailureTravelsBackAndStrerrorNamesIt() {
            int syserrno;
            byte[] sArray;
            // An empty hostname is refused with -1 and EINVAL, which is 22.
            Xunit.Assert.Equal(-1, this.proxy.SetHostname(new byte[0], out syserrno));
            Xunit.Assert.Equal(22, syserrno);
            Xunit.Assert.Equal(0, this.proxy.Strerror(syserrno, out sArray).iReturnValue);
            // The text comes from strerror in the C library of the machine running the module,
            // applied to errno 22.
            Xunit.Assert.Equal("Invalid argument", Text(sArray));
        }
        
        [Xunit.Fact]
        public void RestartAndReset() {
            int syserrno;
            ulong ulFilterTime, ulInfo01, ulInfo02;
            // The filter time and the synchro timer are set first, so that the reset can be seen
            // to clear both of them.
            this.proxy.SetHardwareTriggerFilterTime(5, 0, out syserrno);
            this.proxy.InitAndStartSynchroTimer(1, 1, 1, 0, 0, 0, 0, 0, out syserrno);
            Xunit.Assert.Equal(0, this.proxy.ResetAllIOFunctionalities(0, out syserrno));
            this.proxy.GetHardwareTriggerFilterTime(0, out ulFilterTime, out ulInfo01, out ulInfo02);
            Xunit.Assert.Equal(0UL, ulFilterTime);
            // Starting the timer again succeeds only because the reset stopped it; a timer that is
            // still running would give EBUSY.
            Xunit.Assert.Equal(0, this.proxy.InitAndStartSynchroTimer(1, 1, 1, 0, 0, 0, 0, 0, out syserrno));
            Xunit.Assert.Equal(0, this.proxy.DataserverRestart(1, 0, out syserrno));
            // In the module, Reboot only restarts the uptime count, and DataserverRestart just
            // reports success.
            Xunit.Assert.Equal(0, this.proxy.Reboot(out syserrno));
        }
        
        [Xunit.Fact]
        public void TemperatureAndWarningLevels() {
            double dTemperatureValue;
            ulong ulTemperatureStatus, ulInfo;
            int syserrno;
            // The module always reads 40.0, which lies inside the default 0 to 100 warning range,
            // so the status is 0.
            Xunit.Assert.Equal(0, this.proxy.GetModuleTemperatureValueAndStatus(0, out dTemperatureValue, out ulTemperatureStatus, out ulInfo).iReturnValue);
            Xunit.Assert.Equal(0UL, ulTemperatureStatus);
            // Setting the minimal level to 40.5 puts the 40.0 reading below it, which the module
            // reports as status 1; a reading above the maximal level would give 2.
            Xunit.Assert.Equal(0, this.proxy.SetModuleTemperatureWarningLevels(dTemperatureValue + 0.5, dTemperatureValue + 10, 0, out syserrno));
            this.proxy.GetModuleTemperatureValueAndStatus(0, out dTemperatureValue, out ulTemperatureStatus, out ulInfo);
            Xunit.Assert.Equal(1UL, ulTemperatureStatus);
            // A minimal level above the maximal one is refused with EINVAL, 22, and both levels
            // stay unchanged.
            Xunit.Assert.Equal(-1, this.proxy.SetModuleTemperatureWarningLevels(60, 50, 0, out syserrno));
            Xunit.Assert.Equal(22, syserrno);
        }
        
        [Xunit.Fact]
        public void HardwareTrigger() {
            int syserrno;
            ulong ulFilterTime, ulState, ulInfo01, ulInfo02;
            Xunit.Assert.Equal(0, this.proxy.SetHardwareTriggerFilterTime(250, 0, out syserrno));
            Xunit.Assert.Equal(0, this.proxy.GetHardwareTriggerFilterTime(0, out ulFilterTime, out ulInfo01, out ulInfo02).iReturnValue);
            Xunit.Assert.Equal(250UL, ulFilterTime);
            // The module reports trigger state 0 whatever has been set.
            Xunit.Assert.Equal(0, this.proxy.GetHardwareTriggerState(0, out ulState, out ulInfo01, out ulInfo02).iReturnValue);
            Xunit.Assert.Equal(0UL, ulState);
        }
        
        [Xunit.Fact]
        public void CustomerIdentityIsRefused() {
            int syserrno;
            byte[] bValueArray, bCryptedValueArray;
            // The module refuses both customer calls with EACCES, 13. TestCustomerID carries the
            // failure in its DefaultResponse rather than in an out parameter.
            Xunit.Assert.Equal(-1, this.proxy.SetCustomerKey(Ascii("key"), Ascii("public"), out syserrno));
            Xunit.Assert.Equal(13, syserrno);
            DefaultResponse response = this.proxy.TestCustomerID(out bValueArray, out bCryptedValueArray);
            Xunit.Assert.Equal(-1, response.iReturnValue);
            Xunit.Assert.Equal(13, response.syserrno);
        }
        
        [Xunit.Fact]
        public void ClocksAndUptime() {
            int syserrno;
            ulong ulLowTime, ulHighTime, ulUpTime;
            // Low word 5 and high word 1 give (1 << 32) | 5 = 4294967301 seconds. The module
            // stores the difference from its own clock as the system offset.
            Xunit.Assert.Equal(0, this.proxy.SetTime(5, 1, out syserrno));
            // The hardware clock saves this offset before SetTime(1000, 0) overwrites the system
            // offset. HardwareClockToSys then restores the saved offset, so GetTime reads about
            // 4294967301 again.
            Xunit.Assert.Equal(0, this.proxy.SysToHardwareClock(out syserrno));
            this.proxy.SetTime(1000, 0, out syserrno);
            Xunit.Assert.Equal(0, this.proxy.HardwareClockToSys(out syserrno));
            Xunit.Assert.Equal(0, this.proxy.GetTime(out ulLowTime, out ulHighTime).iReturnValue);
            Xunit.Assert.Equal(1UL, ulHighTime);
            // Seconds are truncated and some time passes between SetTime and GetTime, so the low
            // word may have grown from 5 by a few.
            Xunit.Assert.InRange(ulLowTime, 5UL, 8UL);
            Xunit.Assert.Equal(0, this.proxy.GetUpTime(out ulUpTime).iReturnValue);
            // Uptime counts from when this test's module was constructed, so it stays well under a
            // minute.
            Xunit.Assert.InRange(ulUpTime, 0UL, 60UL);
        }
        
        [Xunit.Fact]
        public void AutoConfiguration() {
            int syserrno;
            byte[] bArray;
            ulong ulEOF;
            // ulEOF 0 keeps this chunk pending. The 1 in the next call ends the file, and the
            // module stores both chunks joined as one file.
            Xunit.Assert.Equal(0, this.proxy.SetAutoConfigurationFile(Ascii("hostname=auto\n"), 0, out syserrno));
            Xunit.Assert.Equal(0, this.proxy.SetAutoConfigurationFile(Ascii("trigger_filter_time=7\n"), 1, out syserrno));
            this.proxy.GetAutoConfigurationFile(out bArray, out ulEOF);
            Xunit.Assert.Equal("hostname=auto\ntrigger_filter_time=7\n", Text(bArray));
            Xunit.Assert.Equal(1UL, ulEOF);
            // StartAutoConfiguration applies the stored file and answers with the resulting
            // settings in backup format, so the new hostname and filter time appear there.
            Xunit.Assert.Equal(0, this.proxy.StartAutoConfiguration(out bArray).iReturnValue);
            Xunit.Assert.Contains("hostname=auto\n", Text(bArray));
            Xunit.Assert.Contains("trigger_filter_time=7\n", Text(bArray));
        }
        
        [Xunit.Fact]
        public void SynchroTimer() {
            int syserrno;
            Xunit.Assert.Equal(0, this.proxy.InitAndStartSynchroTimer(1, 100, 0, 0, 0, 0, 0, 0, out syserrno));
            // A second start while the timer runs is refused with EBUSY, 16.
            Xunit.Assert.Equal(-1, this.proxy.InitAndStartSynchroTimer(1, 100, 0, 0, 0, 0, 0, 0, out syserrno));
            Xunit.Assert.Equal(16, syserrno);
            Xunit.Assert.Equal(0, this.proxy.StopAndReleaseSynchroTimer(0, out syserrno));
        }
        
        [Xunit.Fact]
        public void ConfigurationBackupAndRestore() {
            byte[] sArray, backup;
            ulong ulEOF;
            int syserrno;
            // The backup lists the settings as name=value lines. Applying it whole, with ulEOF 1,
            // restores the hostname changed in between, so a fresh backup matches the first one.
            Xunit.Assert.Equal(0, this.proxy.GetConfigurationBackupFile(out backup, out ulEOF).iReturnValue);
            this.proxy.SetHostname(Ascii("changed"), out syserrno);
            Xunit.Assert.Equal(0, this.proxy.ApplyConfigurationBackupFile(backup, 1, out syserrno));
            this.proxy.GetConfigurationBackupFile(out sArray, out ulEOF);
            Xunit.Assert.Equal(Text(backup), Text(sArray));
            // A line with no known setting name fails the whole apply with EINVAL, 22, and leaves
            // every setting unchanged.
            Xunit.Assert.Equal(-1, this.proxy.ApplyConfigurationBackupFile(Ascii("no setting\n"), 1, out syserrno));
            Xunit.Assert.Equal(22, syserrno);
        }
        
        [Xunit.Fact]
        public void Password() {
            int syserrno;
            // The module starts with an empty user and password, so empty previous credentials are
            // accepted for the first change.
            Xunit.Assert.Equal(0, this.proxy.ChangePassword(new byte[0], new byte[0], Ascii("admin"), Ascii("secret"), out syserrno));
            // A wrong previous password gives EACCES, 13, and leaves the stored credentials
            // unchanged, so the next call still needs "secret".
            Xunit.Assert.Equal(-1, this.proxy.ChangePassword(Ascii("admin"), Ascii("wrong"), Ascii("admin"), Ascii("other"), out syserrno));
            Xunit.Assert.Equal(13, syserrno);
            Xunit.Assert.Equal(0, this.proxy.ChangePassword(Ascii("admin"), Ascii("secret"), Ascii("admin"), Ascii("other"), out syserrno));
        }
        
        [Xunit.Fact]
        public void SubsystemsAndStates() {
            ulong ulValue;
            byte[] sArray;
            int syserrno;
            // IDs are looked up by name rather than hard-coded. In the module they are array
            // indexes, so synchrotimer is 1 and running is 1.
            Xunit.Assert.Equal(0, this.proxy.GetSubsystemIDFromName(Ascii("synchrotimer"), out ulValue).iReturnValue);
            ulong synchrotimer = ulValue;
            this.proxy.GetStateIDFromName(synchrotimer, Ascii("running"), out ulValue);
            ulong running = ulValue;
            this.proxy.InitAndStartSynchroTimer(1, 100, 0, 0, 0, 0, 0, 0, out syserrno);
            // Once the synchro timer runs, its subsystem reports the running state's ID.
            Xunit.Assert.Equal(0, this.proxy.GetSubSystemState(synchrotimer, out ulValue).iReturnValue);
            Xunit.Assert.Equal(running, ulValue);
            this.proxy.GetSubsystemNameFromID(synchrotimer, out sArray);
            Xunit.Assert.Equal("synchrotimer", Text(sArray));
            this.proxy.GetStateNameFromID(synchrotimer, running, out sArray);
            Xunit.Assert.Equal("running", Text(sArray));
            // An unknown subsystem name gives ENOENT, 2.
            DefaultResponse unknown = this.proxy.GetSubsystemIDFromName(Ascii("nothing"), out ulValue);
            Xunit.Assert.Equal(-1, unknown.iReturnValue);
            Xunit.Assert.Equal(2, unknown.syserrno);
        }
        
        [Xunit.Fact]
        public void OptionInformation() {
            byte[] sArray;
            Xunit.Assert.Equal(0, this.proxy.GetOptionInformation(0, 0, out sArray).iReturnValue);
            Xunit.Assert.Equal("none", Text(sArray));
        }
        
        [Xunit.Fact]
        public void AsynchronousCall() {
            byte[] sArray;
            int syserrno;
            // EndSetHostname takes the IAsyncResult from BeginSetHostname and yields the return
            // value and errno, as the synchronous call does.
            System.IAsyncResult result = this.proxy.BeginSetHostname(Ascii("async"), null, null);
            Xunit.Assert.Equal(0, this.proxy.EndSetHostname(result, out syserrno));
            // Reading the hostname back shows that the asynchronous set reached the module.
            result = this.proxy.BeginGetHostname(null, null);
            Xunit.Assert.Equal(0, this.proxy.EndGetHostname(result, out sArray).iReturnValue);
            Xunit.Assert.Equal("async", Text(sArray));
        }
    }
}
