#pragma warning disable 1591

namespace MXCommon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MXCommon", Namespace="http://tempuri.org/MXCommon.xsd")]
    public class MXCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MXCommon() {
            this.Url = "http://localhost:80";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetModuleType(out byte[] sArray) {
            object[] results = this.Invoke("GetModuleType", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetModuleType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetModuleType", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetModuleType(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetHostname(out byte[] sArray) {
            object[] results = this.Invoke("GetHostname", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetHostname(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHostname", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetHostname(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetHostname([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] bHostname, out int syserrno) {
            object[] results = this.Invoke("SetHostname", new object[] {
                        bHostname});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetHostname(byte[] bHostname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetHostname", new object[] {
                        bHostname}, callback, asyncState);
        }
        
        public int EndSetHostname(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetClientConnections(out byte[] sArray) {
            object[] results = this.Invoke("GetClientConnections", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetClientConnections(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClientConnections", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetClientConnections(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse Strerror(int errnum, out byte[] sArray) {
            object[] results = this.Invoke("Strerror", new object[] {
                        errnum});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginStrerror(int errnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Strerror", new object[] {
                        errnum}, callback, asyncState);
        }
        
        public DefaultResponse EndStrerror(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int Reboot(out int syserrno) {
            object[] results = this.Invoke("Reboot", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginReboot(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Reboot", new object[0], callback, asyncState);
        }
        
        public int EndReboot(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ResetAllIOFunctionalities(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("ResetAllIOFunctionalities", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginResetAllIOFunctionalities(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetAllIOFunctionalities", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public int EndResetAllIOFunctionalities(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataserverRestart(ulong ulAction, ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("DataserverRestart", new object[] {
                        ulAction,
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginDataserverRestart(ulong ulAction, ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DataserverRestart", new object[] {
                        ulAction,
                        ulOption}, callback, asyncState);
        }
        
        public int EndDataserverRestart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetModuleTemperatureValueAndStatus(ulong ulOption, out double dTemperatureValue, out ulong ulTemperatureStatus, out ulong ulInfo) {
            object[] results = this.Invoke("GetModuleTemperatureValueAndStatus", new object[] {
                        ulOption});
            dTemperatureValue = ((double)(results[1]));
            ulTemperatureStatus = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetModuleTemperatureValueAndStatus(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetModuleTemperatureValueAndStatus", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public DefaultResponse EndGetModuleTemperatureValueAndStatus(System.IAsyncResult asyncResult, out double dTemperatureValue, out ulong ulTemperatureStatus, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            dTemperatureValue = ((double)(results[1]));
            ulTemperatureStatus = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetModuleTemperatureWarningLevels(double dMinimalWarningLevel, double dMaximalWarningLevel, ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("SetModuleTemperatureWarningLevels", new object[] {
                        dMinimalWarningLevel,
                        dMaximalWarningLevel,
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetModuleTemperatureWarningLevels(double dMinimalWarningLevel, double dMaximalWarningLevel, ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetModuleTemperatureWarningLevels", new object[] {
                        dMinimalWarningLevel,
                        dMaximalWarningLevel,
                        ulOption}, callback, asyncState);
        }
        
        public int EndSetModuleTemperatureWarningLevels(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetHardwareTriggerFilterTime(ulong ulFilterTime, ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("SetHardwareTriggerFilterTime", new object[] {
                        ulFilterTime,
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetHardwareTriggerFilterTime(ulong ulFilterTime, ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetHardwareTriggerFilterTime", new object[] {
                        ulFilterTime,
                        ulOption}, callback, asyncState);
        }
        
        public int EndSetHardwareTriggerFilterTime(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetHardwareTriggerFilterTime(ulong ulOption, out ulong ulFilterTime, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.Invoke("GetHardwareTriggerFilterTime", new object[] {
                        ulOption});
            ulFilterTime = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetHardwareTriggerFilterTime(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHardwareTriggerFilterTime", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public DefaultResponse EndGetHardwareTriggerFilterTime(System.IAsyncResult asyncResult, out ulong ulFilterTime, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.EndInvoke(asyncResult);
            ulFilterTime = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetHardwareTriggerState(ulong ulOption, out ulong ulState, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.Invoke("GetHardwareTriggerState", new object[] {
                        ulOption});
            ulState = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetHardwareTriggerState(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHardwareTriggerState", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public DefaultResponse EndGetHardwareTriggerState(System.IAsyncResult asyncResult, out ulong ulState, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.EndInvoke(asyncResult);
            ulState = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetCustomerKey([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] bKey, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] bPublicKey, out int syserrno) {
            object[] results = this.Invoke("SetCustomerKey", new object[] {
                        bKey,
                        bPublicKey});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetCustomerKey(byte[] bKey, byte[] bPublicKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCustomerKey", new object[] {
                        bKey,
                        bPublicKey}, callback, asyncState);
        }
        
        public int EndSetCustomerKey(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TestCustomerID(out byte[] bValueArray, out byte[] bCryptedValueArray) {
            object[] results = this.Invoke("TestCustomerID", new object[0]);
            bValueArray = ((byte[])(results[1]));
            bCryptedValueArray = ((byte[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginTestCustomerID(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestCustomerID", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndTestCustomerID(System.IAsyncResult asyncResult, out byte[] bValueArray, out byte[] bCryptedValueArray) {
            object[] results = this.EndInvoke(asyncResult);
            bValueArray = ((byte[])(results[1]));
            bCryptedValueArray = ((byte[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetTime(ulong ulLowTime, ulong ulHighTime, out int syserrno) {
            object[] results = this.Invoke("SetTime", new object[] {
                        ulLowTime,
                        ulHighTime});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetTime(ulong ulLowTime, ulong ulHighTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTime", new object[] {
                        ulLowTime,
                        ulHighTime}, callback, asyncState);
        }
        
        public int EndSetTime(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SysToHardwareClock(out int syserrno) {
            object[] results = this.Invoke("SysToHardwareClock", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSysToHardwareClock(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SysToHardwareClock", new object[0], callback, asyncState);
        }
        
        public int EndSysToHardwareClock(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int HardwareClockToSys(out int syserrno) {
            object[] results = this.Invoke("HardwareClockToSys", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginHardwareClockToSys(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HardwareClockToSys", new object[0], callback, asyncState);
        }
        
        public int EndHardwareClockToSys(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetTime(out ulong ulLowTime, out ulong ulHighTime) {
            object[] results = this.Invoke("GetTime", new object[0]);
            ulLowTime = ((ulong)(results[1]));
            ulHighTime = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTime", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetTime(System.IAsyncResult asyncResult, out ulong ulLowTime, out ulong ulHighTime) {
            object[] results = this.EndInvoke(asyncResult);
            ulLowTime = ((ulong)(results[1]));
            ulHighTime = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetUpTime(out ulong ulUpTime) {
            object[] results = this.Invoke("GetUpTime", new object[0]);
            ulUpTime = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUpTime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpTime", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetUpTime(System.IAsyncResult asyncResult, out ulong ulUpTime) {
            object[] results = this.EndInvoke(asyncResult);
            ulUpTime = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetAutoConfigurationFile(out byte[] bArray, out ulong ulEOF) {
            object[] results = this.Invoke("GetAutoConfigurationFile", new object[0]);
            bArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAutoConfigurationFile(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAutoConfigurationFile", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetAutoConfigurationFile(System.IAsyncResult asyncResult, out byte[] bArray, out ulong ulEOF) {
            object[] results = this.EndInvoke(asyncResult);
            bArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetAutoConfigurationFile([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] ByteArrayInput, ulong ulEOF, out int syserrno) {
            object[] results = this.Invoke("SetAutoConfigurationFile", new object[] {
                        ByteArrayInput,
                        ulEOF});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetAutoConfigurationFile(byte[] ByteArrayInput, ulong ulEOF, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAutoConfigurationFile", new object[] {
                        ByteArrayInput,
                        ulEOF}, callback, asyncState);
        }
        
        public int EndSetAutoConfigurationFile(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse StartAutoConfiguration(out byte[] sArray) {
            object[] results = this.Invoke("StartAutoConfiguration", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginStartAutoConfiguration(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartAutoConfiguration", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndStartAutoConfiguration(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int InitAndStartSynchroTimer(ulong ulTimeBase, ulong ulReloadValue, ulong ulNbrOfCycle, ulong ulGenerateTriggerMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            object[] results = this.Invoke("InitAndStartSynchroTimer", new object[] {
                        ulTimeBase,
                        ulReloadValue,
                        ulNbrOfCycle,
                        ulGenerateTriggerMode,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginInitAndStartSynchroTimer(ulong ulTimeBase, ulong ulReloadValue, ulong ulNbrOfCycle, ulong ulGenerateTriggerMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitAndStartSynchroTimer", new object[] {
                        ulTimeBase,
                        ulReloadValue,
                        ulNbrOfCycle,
                        ulGenerateTriggerMode,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        public int EndInitAndStartSynchroTimer(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int StopAndReleaseSynchroTimer(ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("StopAndReleaseSynchroTimer", new object[] {
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginStopAndReleaseSynchroTimer(ulong ulOption01, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StopAndReleaseSynchroTimer", new object[] {
                        ulOption01}, callback, asyncState);
        }
        
        public int EndStopAndReleaseSynchroTimer(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetConfigurationBackupFile(out byte[] sArray, out ulong ulEOF) {
            object[] results = this.Invoke("GetConfigurationBackupFile", new object[0]);
            sArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetConfigurationBackupFile(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfigurationBackupFile", new object[0], callback, asyncState);
        }
        
        public DefaultResponse EndGetConfigurationBackupFile(System.IAsyncResult asyncResult, out byte[] sArray, out ulong ulEOF) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ApplyConfigurationBackupFile([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] ByteArrayInput, ulong ulEOF, out int syserrno) {
            object[] results = this.Invoke("ApplyConfigurationBackupFile", new object[] {
                        ByteArrayInput,
                        ulEOF});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginApplyConfigurationBackupFile(byte[] ByteArrayInput, ulong ulEOF, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyConfigurationBackupFile", new object[] {
                        ByteArrayInput,
                        ulEOF}, callback, asyncState);
        }
        
        public int EndApplyConfigurationBackupFile(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ChangePassword([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] PreviousUser, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] PreviousPassword, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] NewUser, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] NewPassword, out int syserrno) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        PreviousUser,
                        PreviousPassword,
                        NewUser,
                        NewPassword});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginChangePassword(byte[] PreviousUser, byte[] PreviousPassword, byte[] NewUser, byte[] NewPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangePassword", new object[] {
                        PreviousUser,
                        PreviousPassword,
                        NewUser,
                        NewPassword}, callback, asyncState);
        }
        
        public int EndChangePassword(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSubSystemState(ulong SubsystemID, out ulong ulValue) {
            object[] results = this.Invoke("GetSubSystemState", new object[] {
                        SubsystemID});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSubSystemState(ulong SubsystemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubSystemState", new object[] {
                        SubsystemID}, callback, asyncState);
        }
        
        public DefaultResponse EndGetSubSystemState(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSubsystemIDFromName([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] SubsystemName, out ulong ulValue) {
            object[] results = this.Invoke("GetSubsystemIDFromName", new object[] {
                        SubsystemName});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSubsystemIDFromName(byte[] SubsystemName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubsystemIDFromName", new object[] {
                        SubsystemName}, callback, asyncState);
        }
        
        public DefaultResponse EndGetSubsystemIDFromName(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetStateIDFromName(ulong SubsystemID, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] StateName, out ulong ulValue) {
            object[] results = this.Invoke("GetStateIDFromName", new object[] {
                        SubsystemID,
                        StateName});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetStateIDFromName(ulong SubsystemID, byte[] StateName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStateIDFromName", new object[] {
                        SubsystemID,
                        StateName}, callback, asyncState);
        }
        
        public DefaultResponse EndGetStateIDFromName(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSubsystemNameFromID(ulong SubsystemID, out byte[] sArray) {
            object[] results = this.Invoke("GetSubsystemNameFromID", new object[] {
                        SubsystemID});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSubsystemNameFromID(ulong SubsystemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubsystemNameFromID", new object[] {
                        SubsystemID}, callback, asyncState);
        }
        
        public DefaultResponse EndGetSubsystemNameFromID(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetStateNameFromID(ulong SubsystemID, ulong StateID, out byte[] sArray) {
            object[] results = this.Invoke("GetStateNameFromID", new object[] {
                        SubsystemID,
                        StateID});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetStateNameFromID(ulong SubsystemID, ulong StateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStateNameFromID", new object[] {
                        SubsystemID,
                        StateID}, callback, asyncState);
        }
        
        public DefaultResponse EndGetStateNameFromID(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetOptionInformation(ulong ulOption01, ulong ulOption02, out byte[] sArray) {
            object[] results = this.Invoke("GetOptionInformation", new object[] {
                        ulOption01,
                        ulOption02});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOptionInformation(ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOptionInformation", new object[] {
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        public DefaultResponse EndGetOptionInformation(System.IAsyncResult asyncResult, out byte[] sArray) {
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
    }
}

#pragma warning restore 1591
