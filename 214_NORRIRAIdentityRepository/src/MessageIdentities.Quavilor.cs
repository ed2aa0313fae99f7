namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The identities of 123's Quavilor messages that the Quavilor refinement (104) names through MessageIdentities:
    /// each is the identity of the message class its composer receives.
    /// </summary>
    public static partial class MessageIdentities
    {
        public const MessageIdentity QUAVILOR_COMMON_CellInformation = MessageIdentity.MN_QUAVILOR_COMMON_MESSAGE_CELL_INFORMATION_IND;
        public const MessageIdentity QUAVILOR_LPHY_NCell_Info_Rsp = MessageIdentity.QuavilorLphyNCellInfoMessage;
        public const MessageIdentity QUAVILOR_LPHY_SystemInfoReport = MessageIdentity.QuavilorLphySystemInfoMessage;
        public const MessageIdentity QUAVILOR_LPHY_CELL_SEARCH_INFO_SETRSP = MessageIdentity.QuavilorLphyCellSearchInfoMessage;
        public const MessageIdentity Quavilor_EDGE_RlcInfo = MessageIdentity.EdgeRlcInfoMessage;
    }
}
