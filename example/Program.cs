/*
 * Queries a module through the MXCommon proxy for its type, hostname, clock, uptime and
 * temperature, printing one line per query. Where a call fails, Print shows the module's own text
 * for the returned errno instead of the value.
 */
namespace Example {
    
    
    // Prints what a module holds: mono Example.exe [the module's address].
    public class Program {
        
        private static MXCommon.MXCommon module = new MXCommon.MXCommon();
        
        public static void Main(string[] args) {
            // Without an argument, the proxy keeps the Url it was constructed with.
            if (args.Length > 0) {
                module.Url = args[0];
            }
            byte[] sArray;
            ulong ulLowTime, ulHighTime, ulUpTime, ulTemperatureStatus, ulInfo;
            double dTemperatureValue;
            MXCommon.DefaultResponse response = module.GetModuleType(out sArray);
            Print("type", response, System.Text.Encoding.ASCII.GetString(sArray));
            response = module.GetHostname(out sArray);
            Print("hostname", response, System.Text.Encoding.ASCII.GetString(sArray));
            response = module.GetTime(out ulLowTime, out ulHighTime);
            Print("time", response, "low " + ulLowTime + ", high " + ulHighTime);
            response = module.GetUpTime(out ulUpTime);
            Print("uptime", response, ulUpTime + " s");
            // The first argument is passed as 0, and ulInfo is received but left out of the
            // output.
            response = module.GetModuleTemperatureValueAndStatus(0, out dTemperatureValue, out ulTemperatureStatus, out ulInfo);
            Print("temperature", response, dTemperatureValue + ", status " + ulTemperatureStatus);
        }
        
        // Prints the value, or the text of the module's errno where the call failed.
        private static void Print(string name, MXCommon.DefaultResponse response, string value) {
            // A negative iReturnValue marks failure, and syserrno then holds the errno that
            // Strerror turns into text.
            if (response.iReturnValue < 0) {
                byte[] sArray;
                module.Strerror(response.syserrno, out sArray);
                value = System.Text.Encoding.ASCII.GetString(sArray);
            }
            System.Console.WriteLine(name + ": " + value);
        }
    }
}
