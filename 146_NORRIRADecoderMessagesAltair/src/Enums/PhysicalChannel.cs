namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// LTE physical channel.
    /// </summary>
    public enum PhysicalChannel
    {
        Prach,
        Pucch,
        Pusch,
        Srs,
        // The names the Altair refinement (033) compares with: the random access channel under another name, and a combined
        // PUSCH+PUCCH report that no Altair trace line names (a number of its own, a guess; the decoder never sets it).
        RandomAccess = Prach,
        PUSCHwithPUCCH = 4,
        // The CDMA PCPICH channels that the Altair data reduction (157) starts timing when it is made; no Altair message
        // reports them (free numbers above the LTE channels, a guess).
        CDMAChannel_0_PCPICH = 0x100,
        CDMAChannel_1_PCPICH = 0x101,
        CDMAChannel_2_PCPICH = 0x102,
        CDMAChannel_3_PCPICH = 0x103
    }
}
