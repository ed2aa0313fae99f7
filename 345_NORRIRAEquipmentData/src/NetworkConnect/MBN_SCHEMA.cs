namespace NORRIRA.Equipment.Data.NetworkConnect
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.microsoft.com/networking/WWAN/profile/v1")]
    public enum MBNProfileProfileCreationType
    {

        UserProvisioned,

        AdminProvisioned,

        OperatorProvisioned,

        DeviceProvisioned,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.microsoft.com/networking/WWAN/profile/v1")]
    public enum contextTypeAuthProtocol
    {

        NONE,

        PAP,

        CHAP,
        
        MsCHAPv2,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.microsoft.com/networking/WWAN/profile/v1")]
    public enum contextTypeCompression
    {

        DISABLE,

        ENABLE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.microsoft.com/networking/WWAN/profile/v1")]
    public enum MBNProfileConnectionMode
    {

        manual,

        auto,

        [System.Xml.Serialization.XmlEnumAttribute("auto-home")]
        autohome,
    }
}
