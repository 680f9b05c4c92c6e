// A stand-in for the measurement module's common SOAP web service, not the module itself: it answers
// the calls of the proxy MXCommon.MXCommon over HTTP on this machine, and keeps its state in memory while it runs.
// Start: mono StandIn.exe [prefix], the prefix being http://localhost:8080/ unless given.

namespace StandIn {
    
    
    public class Module {
        
        public const string ModuleType = "StandIn";
        
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        
        const string Tns = "http://tempuri.org/MXCommon.xsd";
        
        const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        
        const int ENOENT = 2;
        
        const int EACCES = 13;
        
        const int EBUSY = 16;
        
        const int EINVAL = 22;
        
        static readonly string[] Subsystems = new string[] {"dataserver", "synchrotimer"};
        
        static readonly string[] States = new string[] {"stopped", "running"};
        
        static readonly System.DateTime Epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        
        private System.Net.HttpListener listener = new System.Net.HttpListener();
        
        private string hostname = System.Environment.MachineName;
        
        private System.DateTime started = System.DateTime.UtcNow;
        
        private double minimalWarningLevel = 0;
        
        private double maximalWarningLevel = 100;
        
        private ulong filterTime = 0;
        
        private bool synchroTimerRunning = false;
        
        private long systemClockOffset = 0;
        
        private long hardwareClockOffset = 0;
        
        private System.IO.MemoryStream pendingAutoConfiguration = new System.IO.MemoryStream();
        
        private byte[] autoConfigurationFile = null;
        
        private System.IO.MemoryStream pendingBackup = new System.IO.MemoryStream();
        
        private string user = "";
        
        private string password = "";
        
        public Module(string prefix) {
            this.listener.Prefixes.Add(prefix);
        }
        
        public static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
            new Module(prefix).Start();
            System.Console.WriteLine("Stand-in module listening on " + prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
        
        public void Start() {
            this.listener.Start();
            System.Threading.Thread thread = new System.Threading.Thread(this.Serve);
            thread.IsBackground = true;
            thread.Start();
        }
        
        public void Stop() {
            this.listener.Close();
        }
        
        private void Serve() {
            while (true) {
                System.Net.HttpListenerContext context;
                try {
                    context = this.listener.GetContext();
                }
                catch (System.Exception) {
                    return;
                }
                System.IO.MemoryStream answer = new System.IO.MemoryStream();
                try {
                    System.Xml.XmlDocument request = new System.Xml.XmlDocument();
                    request.Load(context.Request.InputStream);
                    System.Xml.XmlElement call = (System.Xml.XmlElement)(request.DocumentElement["Body", Soap].FirstChild);
                    object[] results = this.Call(call.LocalName, call, context.Request.RemoteEndPoint);
                    Write(answer, call.LocalName + "Response", results, null);
                }
                catch (System.Exception e) {
                    answer.SetLength(0);
                    Write(answer, "Fault", null, e.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer.GetBuffer(), 0, (int)(answer.Length));
                context.Response.Close();
            }
        }
        
        private static void Write(System.IO.Stream stream, string element, object[] results, string fault) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = new System.Text.UTF8Encoding(false);
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings)) {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteAttributeString("xmlns", "xsi", null, Xsi);
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteAttributeString("xmlns", "tns", null, Tns);
                writer.WriteStartElement("soap", "Body", Soap);
                if (fault != null) {
                    writer.WriteStartElement("soap", "Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Client");
                    writer.WriteElementString("faultstring", fault);
                }
                else {
                    writer.WriteAttributeString("soap", "encodingStyle", Soap, "http://schemas.xmlsoap.org/soap/encoding/");
                    writer.WriteStartElement("tns", element, Tns);
                    for (int i = 0; i < results.Length; i += 2) {
                        WriteValue(writer, (string)(results[i]), results[i + 1]);
                    }
                }
                writer.WriteEndDocument();
            }
        }
        
        private static void WriteValue(System.Xml.XmlWriter writer, string name, object value) {
            writer.WriteStartElement(name);
            if (value is MXCommon.DefaultResponse) {
                MXCommon.DefaultResponse response = (MXCommon.DefaultResponse)(value);
                writer.WriteAttributeString("xsi", "type", Xsi, "tns:DefaultResponse");
                WriteValue(writer, "iReturnValue", response.iReturnValue);
                WriteValue(writer, "syserrno", response.syserrno);
            }
            else if (value is byte[]) {
                writer.WriteAttributeString("xsi", "type", Xsi, "xsd:base64Binary");
                writer.WriteString(System.Convert.ToBase64String((byte[])(value)));
            }
            else {
                writer.WriteAttributeString("xsi", "type", Xsi, value is int ? "xsd:int" : value is ulong ? "xsd:unsignedLong" : "xsd:double");
                writer.WriteString(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }
        
        // The answer of an int-returning call: iReturnValue and syserrno, success when errno is 0.
        private static object[] Status(int errno) {
            return new object[] {"iReturnValue", errno == 0 ? 0 : -1, "syserrno", errno};
        }
        
        // The answer of a call that returns a DefaultResponse, followed by its out parameters as name and value.
        private static object[] Response(int errno, params object[] outs) {
            MXCommon.DefaultResponse response = new MXCommon.DefaultResponse();
            response.iReturnValue = errno == 0 ? 0 : -1;
            response.syserrno = errno;
            object[] results = new object[outs.Length + 2];
            results[0] = "sResponse";
            results[1] = response;
            outs.CopyTo(results, 2);
            return results;
        }
        
        private static byte[] Ascii(string text) {
            return System.Text.Encoding.ASCII.GetBytes(text);
        }
        
        private static string Text(System.Xml.XmlElement call, string name) {
            return call[name].InnerText;
        }
        
        private static byte[] Bytes(System.Xml.XmlElement call, string name) {
            return System.Convert.FromBase64String(Text(call, name));
        }
        
        private static string AsciiText(System.Xml.XmlElement call, string name) {
            return System.Text.Encoding.ASCII.GetString(Bytes(call, name));
        }
        
        private static ulong Number(System.Xml.XmlElement call, string name) {
            return System.Xml.XmlConvert.ToUInt64(Text(call, name));
        }
        
        private static long Now() {
            return (long)((System.DateTime.UtcNow - Epoch).TotalSeconds);
        }
        
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern System.IntPtr strerror(int errnum);
        
        private object[] Call(string operation, System.Xml.XmlElement call, System.Net.IPEndPoint client) {
            switch (operation) {
                case "GetModuleType":
                    return Response(0, "sArray", Ascii(ModuleType));
                case "GetHostname":
                    return Response(0, "sArray", Ascii(this.hostname));
                case "SetHostname": {
                    string name = AsciiText(call, "bHostname");
                    if (name.Length == 0) {
                        return Status(EINVAL);
                    }
                    this.hostname = name;
                    return Status(0);
                }
                case "GetClientConnections":
                    return Response(0, "sArray", Ascii(client.ToString()));
                case "Strerror":
                    return Response(0, "sArray", Ascii(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(strerror(System.Xml.XmlConvert.ToInt32(Text(call, "errnum"))))));
                case "Reboot":
                    this.started = System.DateTime.UtcNow;
                    return Status(0);
                case "GetUpTime":
                    return Response(0, "ulUpTime", (ulong)((System.DateTime.UtcNow - this.started).TotalSeconds));
                case "ResetAllIOFunctionalities":
                    this.filterTime = 0;
                    this.synchroTimerRunning = false;
                    return Status(0);
                case "DataserverRestart":
                    return Status(0);
                case "SetModuleTemperatureWarningLevels": {
                    double minimal = System.Xml.XmlConvert.ToDouble(Text(call, "dMinimalWarningLevel"));
                    double maximal = System.Xml.XmlConvert.ToDouble(Text(call, "dMaximalWarningLevel"));
                    if (minimal > maximal) {
                        return Status(EINVAL);
                    }
                    this.minimalWarningLevel = minimal;
                    this.maximalWarningLevel = maximal;
                    return Status(0);
                }
                case "GetModuleTemperatureValueAndStatus": {
                    // No sensor: the value is fixed.
                    double value = 40.0;
                    ulong status = value < this.minimalWarningLevel ? 1UL : value > this.maximalWarningLevel ? 2UL : 0UL;
                    return Response(0, "dTemperatureValue", value, "ulTemperatureStatus", status, "ulInfo", 0UL);
                }
                case "SetHardwareTriggerFilterTime":
                    this.filterTime = Number(call, "ulFilterTime");
                    return Status(0);
                case "GetHardwareTriggerFilterTime":
                    return Response(0, "ulFilterTime", this.filterTime, "ulInfo01", 0UL, "ulInfo02", 0UL);
                case "GetHardwareTriggerState":
                    return Response(0, "ulState", 0UL, "ulInfo01", 0UL, "ulInfo02", 0UL);
                case "SetCustomerKey":
                    // A stand-in proves no customer's identity: it always refuses.
                    return Status(EACCES);
                case "TestCustomerID":
                    return Response(EACCES, "bValueArray", new byte[0], "bCryptedValueArray", new byte[0]);
                case "SetTime":
                    this.systemClockOffset = (long)((Number(call, "ulHighTime") << 32) | (Number(call, "ulLowTime") & 0xFFFFFFFFUL)) - Now();
                    return Status(0);
                case "GetTime": {
                    ulong time = (ulong)(Now() + this.systemClockOffset);
                    return Response(0, "ulLowTime", time & 0xFFFFFFFFUL, "ulHighTime", time >> 32);
                }
                case "SysToHardwareClock":
                    this.hardwareClockOffset = this.systemClockOffset;
                    return Status(0);
                case "HardwareClockToSys":
                    this.systemClockOffset = this.hardwareClockOffset;
                    return Status(0);
                case "SetAutoConfigurationFile": {
                    byte[] file = Append(this.pendingAutoConfiguration, call);
                    if (file != null) {
                        this.autoConfigurationFile = file;
                    }
                    return Status(0);
                }
                case "GetAutoConfigurationFile":
                    return Response(0, "bArray", this.autoConfigurationFile ?? new byte[0], "ulEOF", 1UL);
                case "StartAutoConfiguration":
                    if (this.autoConfigurationFile == null) {
                        return Response(ENOENT, "sArray", new byte[0]);
                    }
                    if (!this.Apply(this.autoConfigurationFile)) {
                        return Response(EINVAL, "sArray", new byte[0]);
                    }
                    return Response(0, "sArray", Ascii(this.Backup()));
                case "GetConfigurationBackupFile":
                    return Response(0, "sArray", Ascii(this.Backup()), "ulEOF", 1UL);
                case "ApplyConfigurationBackupFile": {
                    byte[] file = Append(this.pendingBackup, call);
                    return Status(file == null || this.Apply(file) ? 0 : EINVAL);
                }
                case "InitAndStartSynchroTimer":
                    if (this.synchroTimerRunning) {
                        return Status(EBUSY);
                    }
                    this.synchroTimerRunning = true;
                    return Status(0);
                case "StopAndReleaseSynchroTimer":
                    this.synchroTimerRunning = false;
                    return Status(0);
                case "ChangePassword":
                    if (AsciiText(call, "PreviousUser") != this.user || AsciiText(call, "PreviousPassword") != this.password) {
                        return Status(EACCES);
                    }
                    this.user = AsciiText(call, "NewUser");
                    this.password = AsciiText(call, "NewPassword");
                    return Status(0);
                case "GetSubSystemState": {
                    ulong subsystem = Number(call, "SubsystemID");
                    if (subsystem >= (ulong)(Subsystems.Length)) {
                        return Response(ENOENT, "ulValue", 0UL);
                    }
                    return Response(0, "ulValue", subsystem == 0 || this.synchroTimerRunning ? 1UL : 0UL);
                }
                case "GetSubsystemIDFromName":
                    return Find(Subsystems, AsciiText(call, "SubsystemName"));
                case "GetStateIDFromName":
                    if (Number(call, "SubsystemID") >= (ulong)(Subsystems.Length)) {
                        return Response(ENOENT, "ulValue", 0UL);
                    }
                    return Find(States, AsciiText(call, "StateName"));
                case "GetSubsystemNameFromID":
                    return Name(Subsystems, Number(call, "SubsystemID"));
                case "GetStateNameFromID":
                    if (Number(call, "SubsystemID") >= (ulong)(Subsystems.Length)) {
                        return Response(ENOENT, "sArray", new byte[0]);
                    }
                    return Name(States, Number(call, "StateID"));
                case "GetOptionInformation":
                    return Response(0, "sArray", Ascii("none"));
            }
            throw new System.NotSupportedException("Unknown operation " + operation);
        }
        
        private static object[] Find(string[] names, string name) {
            int index = System.Array.IndexOf(names, name);
            return index < 0 ? Response(ENOENT, "ulValue", 0UL) : Response(0, "ulValue", (ulong)(index));
        }
        
        private static object[] Name(string[] names, ulong id) {
            return id < (ulong)(names.Length) ? Response(0, "sArray", Ascii(names[id])) : Response(ENOENT, "sArray", new byte[0]);
        }
        
        // Appends a chunk to a pending file; at a non-zero ulEOF hands back the whole file and starts a new one.
        private static byte[] Append(System.IO.MemoryStream pending, System.Xml.XmlElement call) {
            byte[] chunk = Bytes(call, "ByteArrayInput");
            pending.Write(chunk, 0, chunk.Length);
            if (Number(call, "ulEOF") == 0) {
                return null;
            }
            byte[] file = pending.ToArray();
            pending.SetLength(0);
            return file;
        }
        
        private string Backup() {
            return "hostname=" + this.hostname + "\n"
                + "minimal_warning_level=" + System.Xml.XmlConvert.ToString(this.minimalWarningLevel) + "\n"
                + "maximal_warning_level=" + System.Xml.XmlConvert.ToString(this.maximalWarningLevel) + "\n"
                + "trigger_filter_time=" + System.Xml.XmlConvert.ToString(this.filterTime) + "\n";
        }
        
        // Sets each setting that a backup's text names; nothing is set when a line can't be read.
        private bool Apply(byte[] file) {
            string name = this.hostname;
            double minimal = this.minimalWarningLevel;
            double maximal = this.maximalWarningLevel;
            ulong time = this.filterTime;
            try {
                foreach (string line in System.Text.Encoding.ASCII.GetString(file).Split('\n')) {
                    if (line.Trim().Length == 0) {
                        continue;
                    }
                    string[] pair = line.Trim().Split(new char[] {'='}, 2);
                    switch (pair.Length == 2 ? pair[0] : "") {
                        case "hostname":
                            name = pair[1];
                            break;
                        case "minimal_warning_level":
                            minimal = System.Xml.XmlConvert.ToDouble(pair[1]);
                            break;
                        case "maximal_warning_level":
                            maximal = System.Xml.XmlConvert.ToDouble(pair[1]);
                            break;
                        case "trigger_filter_time":
                            time = System.Xml.XmlConvert.ToUInt64(pair[1]);
                            break;
                        default:
                            return false;
                    }
                }
            }
            catch (System.Exception) {
                return false;
            }
            this.hostname = name;
            this.minimalWarningLevel = minimal;
            this.maximalWarningLevel = maximal;
            this.filterTime = time;
            return true;
        }
    }
}
