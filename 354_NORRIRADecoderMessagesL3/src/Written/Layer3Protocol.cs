namespace NORRIRA.Decoder.Messages.L3
{
    using System.ComponentModel;

    /// <summary>
    /// The layer 3 protocol over which a message was transmitted.
    /// </summary>
    [TypeConverter(typeof(Layer3ProtocolConverter))]
    public enum Layer3Protocol
    {
        [Description("")]
        None = 0,
        [Description("RR")]
        Rr,
        [Description("MM")]
        Mm,
        [Description("CC")]
        Cc,
        [Description("SS")]
        Ss,
        [Description("SMS")]
        Sms,
        [Description("SM")]
        Sm,
        [Description("GMM")]
        Gmm,
        [Description("RRC")]
        Rrc,
        [Description("RLC/MAC")]
        RlcMac,
        [Description("CBCH")]
        Cbch,
        [Description("GAN")]
        Gan,
        [Description("LPP")]
        Lpp,
    }
}
