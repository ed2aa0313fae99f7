namespace NORRIRA.Decoder.Messages.Sip.Utility
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Contains the part security mechanism that specifies the security transport
    /// </summary>
    public enum ImsSecurityMode
    {
        Trans,
        Tun,
        UdpEncTun,
        // The name 272's ESP unwrapping gives the transport mode.
        TransportMode = Trans
    }

    /// <summary>
    /// Contains the security mechanism type
    /// </summary>
    public enum ImsSecurityMechanismType
    {
        Tls,
        Ipsec3Gpp
    }

    [SuppressMessage(
      "StyleCop.CSharp.DocumentationRules",
      "SA1650:ElementDocumentationMustBeSpelledCorrectly",
      Justification = "Reviewed. Suppression is OK here.")]
    public enum ImsIntegrityAlgorithm
    {
        Undetermined,
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "From specification")]
        hmac_md5_96,
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "From specification")]
        hmac_sha_1_96
    }

    [SuppressMessage(
      "StyleCop.CSharp.DocumentationRules",
      "SA1650:ElementDocumentationMustBeSpelledCorrectly",
      Justification = "Reviewed. Suppression is OK here.")]
    public enum ImsEncryptAlgorithm
    {
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "From specification")]
        des_ede3_cbc,
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "From specification")]
        aes_cbc,
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "From specification")]
        null_,
        // The names 272's ESP decryption gives the algorithms (AES-CBC with a 128-bit key, 3DES-EDE-CBC, none).
        AES = aes_cbc,
        AesCbc128 = aes_cbc,
        DES = des_ede3_cbc,
        DesEde3Cbc = des_ede3_cbc,
        Null = null_
    }

    public enum ImsSecurityProtocol
    {
        Ah,
        Esp
    }
}
