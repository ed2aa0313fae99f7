namespace NORRIRA.Equipment.Data.NetworkConnect
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.microsoft.com/networking/WWAN/profile/v1")]
public class contextTypeUserLogonCred {
    
    private string userNameField;
    
    private bool ignorePasswordField;
    
    private bool ignorePasswordFieldSpecified;
    
    private string passwordField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string UserName {
        get {
            return this.userNameField;
        }
        set {
            this.userNameField = value;
        }
    }
    
    public bool IgnorePassword {
        get {
            return this.ignorePasswordField;
        }
        set {
            this.ignorePasswordField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IgnorePasswordSpecified {
        get {
            return this.ignorePasswordFieldSpecified;
        }
        set {
            this.ignorePasswordFieldSpecified = value;
        }
    }
    
    public string Password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
        }
    }
}
}
