namespace NORRIRA.Business
{
    public enum GsmChannelTypeValue
    {
        /// <summary>
        /// This type is zero, so a default value reads as it rather than Unknown.
        /// </summary>
        TchfFacchfSacchm = 0x00,
        TchfFacchfSacchf = 0x01,
        TchhAcchs = 0x02,
        Sdcch4Sacchc4Cbchsdcch4 = 0x04,
        Sdcch8Sacchc8Cbchsdcch8 = 0x08,
        TchfFacchfSacchmTn  = 0x10,
        BidirectionalTchfSacchm = 0x80,
        UnidirectionalTchfdSacchmd = 0x81,
        Bcch = 0xF0,
        Pdch = 0xF1,
        Pbcch = 0xF2,
        Unknown = 0xff
    }
}
