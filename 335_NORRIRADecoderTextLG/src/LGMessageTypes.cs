namespace NORRIRA.Decoder.Framework.Interfaces
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The base of a vendor's message identities, which nine LG formatters add their message type to
    /// ((MessageIdentity)(MessageSubset.LG + DecodedMessageType.X)). It stood nowhere. Guess: LG's identities start at
    /// 0xAB00 (43776, the lowest number that 148's LG messages cast).
    /// </summary>
    internal enum MessageSubset
    {
        LG = 0xAB00,
    }

    /// <summary>
    /// A message's type within its vendor's identities, written from the nine LG formatters that name one: each is the
    /// offset of the identity that 148's message of that name carries (the number it casts, or its MessageIdentity),
    /// so that MessageSubset.LG plus the type is that message's identity.
    /// </summary>
    internal enum DecodedMessageType
    {
        Type_LgLteForbiddenPlmnList = 44099 - MessageSubset.LG,
        Type_LgLteEsmInstanceInformationR3 = 44103 - MessageSubset.LG,
        Type_LgLteNasConfigurationInformationRequest = 44256 - MessageSubset.LG,
        Type_LgLteDisconnectionResponse2 = 44265 - MessageSubset.LG,
        Type_LgLteConnectionResponse2 = MessageIdentity.LG_LTE_CONNECTION_RESPONSE_2 - MessageSubset.LG,
        Type_LgLteEmmUsimDataEfImsi = MessageIdentity.LGLteEmmUsimDataEfImsi - MessageSubset.LG,
        Type_LgLteForbiddenPlmnEpsServiceList = MessageIdentity.LG_LTE_FORBIDDEN_PLMN_LIST_FOR_EPS - MessageSubset.LG,
        Type_LgLteRlcTxConfiguration = MessageIdentity.LGLteRlcTxConfiguration - MessageSubset.LG,
        Type_LgLteL1PbchBler = MessageIdentity.LG_LTE_L1_PBCH_BLER - MessageSubset.LG,
    }
}
