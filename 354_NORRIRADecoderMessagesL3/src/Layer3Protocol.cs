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
        // The EPS protocols (306): the number of EPS mobility management is the one its messages cast; the numbers of the
        // others are a guess.
        [Description("EPS")]
        Eps = 13,
        [Description("EMM")]
        EpsMobilityManagement = 14,
        [Description("ESM")]
        EpsSessionManagement = 15,
        [Description("RRC")]
        LteRrc = 16,
        // Other names the EPS messages use (with the text of the member they name).
        [Description("EPS")]
        EPS = Eps,
        [Description("RRC")]
        RRC = Rrc,
        [Description("RRC")]
        RrcEps = LteRrc,
        [Description("RRC")]
        EpsRrcDcch = LteRrc,
        [Description("RRC")]
        EpsRrcCcchDownlink = LteRrc,
        [Description("RRC")]
        LteRrcDcchUplink = LteRrc,
        // The Nokia decoder's (004) names of MM and of no protocol.
        [Description("MM")]
        MmControl = Mm,
        [Description("")]
        Unknown = None,
    }
}
