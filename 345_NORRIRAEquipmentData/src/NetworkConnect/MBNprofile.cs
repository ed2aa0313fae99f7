namespace NORRIRA.Equipment.Data.NetworkConnect
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.microsoft.com/networking/WWAN/profile/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.microsoft.com/networking/WWAN/profile/v1", IsNullable=false)]
public class MBNProfile {
    
    private string nameField;
    
    private string descriptionField;
    
    private string iCONFilePathField;
    
    private bool isDefaultField;
    
    private MBNProfileProfileCreationType profileCreationTypeField;
    
    private bool profileCreationTypeFieldSpecified;
    
    private string subscriberIDField;
    
    private string simIccIDField;
    
    private string homeProviderNameField;
    
    private bool autoConnectOnInternetField;
    
    private bool autoConnectOnInternetFieldSpecified;
    
    private MBNProfileConnectionMode connectionModeField;
    
    private bool connectionModeFieldSpecified;
    
    private contextType contextField;
    
    private providerType[] dataRoamingPartnersField;
    
    private System.Xml.XmlElement[] anyField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ICONFilePath {
        get {
            return this.iCONFilePathField;
        }
        set {
            this.iCONFilePathField = value;
        }
    }
    
    public bool IsDefault {
        get {
            return this.isDefaultField;
        }
        set {
            this.isDefaultField = value;
        }
    }
    
    public MBNProfileProfileCreationType ProfileCreationType {
        get {
            return this.profileCreationTypeField;
        }
        set {
            this.profileCreationTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProfileCreationTypeSpecified {
        get {
            return this.profileCreationTypeFieldSpecified;
        }
        set {
            this.profileCreationTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SubscriberID {
        get {
            return this.subscriberIDField;
        }
        set {
            this.subscriberIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SimIccID {
        get {
            return this.simIccIDField;
        }
        set {
            this.simIccIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string HomeProviderName {
        get {
            return this.homeProviderNameField;
        }
        set {
            this.homeProviderNameField = value;
        }
    }
    
    public bool AutoConnectOnInternet {
        get {
            return this.autoConnectOnInternetField;
        }
        set {
            this.autoConnectOnInternetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AutoConnectOnInternetSpecified {
        get {
            return this.autoConnectOnInternetFieldSpecified;
        }
        set {
            this.autoConnectOnInternetFieldSpecified = value;
        }
    }

    public MBNProfileConnectionMode ConnectionMode {
        get {
            return this.connectionModeField;
        }
        set {
            this.connectionModeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConnectionModeSpecified {
        get {
            return this.connectionModeFieldSpecified;
        }
        set {
            this.connectionModeFieldSpecified = value;
        }
    }
    
    public contextType Context {
        get {
            return this.contextField;
        }
        set {
            this.contextField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Provider", IsNullable=false)]
    public providerType[] DataRoamingPartners {
        get {
            return this.dataRoamingPartnersField;
        }
        set {
            this.dataRoamingPartnersField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}
}
