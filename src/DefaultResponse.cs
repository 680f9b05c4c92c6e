/*
 * SOAP-serialized result of a module call: the return code and its errno.
 */
namespace MXCommon {
    
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MXCommon.xsd")]
    public class DefaultResponse {
        
        public int iReturnValue;
        
        public int syserrno;
    }
}
