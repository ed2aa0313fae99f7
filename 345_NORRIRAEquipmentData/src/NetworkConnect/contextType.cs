namespace NORRIRA.Equipment.Data.NetworkConnect
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.microsoft.com/networking/WWAN/profile/v1")]
public class contextType {
    
    private string accessStringField;
    
    private contextTypeUserLogonCred userLogonCredField;
    
    private contextTypeCompression compressionField;
    
    private bool compressionFieldSpecified;
    
    private contextTypeAuthProtocol authProtocolField;
    
    private bool authProtocolFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AccessString {
        get {
            return this.accessStringField;
        }
        set {
            this.accessStringField = string.IsNullOrWhiteSpace(value) ? null : value;
        }
    }
    
    public contextTypeUserLogonCred UserLogonCred {
        get {
            return this.userLogonCredField;
        }
        set {
            this.userLogonCredField = value;
        }
    }
    
    public contextTypeCompression Compression {
        get {
            return this.compressionField;
        }
        set {
            this.compressionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CompressionSpecified {
        get {
            return this.compressionFieldSpecified;
        }
        set {
            this.compressionFieldSpecified = value;
        }
    }
    
    public contextTypeAuthProtocol AuthProtocol {
        get {
            return this.authProtocolField;
        }
        set {
            this.authProtocolField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AuthProtocolSpecified {
        get {
            return this.authProtocolFieldSpecified;
        }
        set {
            this.authProtocolFieldSpecified = value;
        }
    }
}
}
