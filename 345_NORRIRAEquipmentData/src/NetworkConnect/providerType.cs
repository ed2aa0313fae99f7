namespace NORRIRA.Equipment.Data.NetworkConnect
{
    /// <summary>
    /// A roaming partner of an MBN profile (the DataRoamingPartners/Provider element of the WWAN profile schema that
    /// MBNProfile serializes; the generated class stood nowhere). Guess: the element holds the provider's identity.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.microsoft.com/networking/WWAN/profile/v1")]
    public class providerType
    {
        public string ProviderId { get; set; }
    }
}
