namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The names under which eight composers of this part test 113's Melvovo messages: each is the identity that the
    /// message class the composer receives carries (it stood nowhere; written from those composers).
    /// </summary>
    internal static class AsnMessageIdentities
    {
        public const MessageIdentity MelvovoEpsBearerInfoMessage = MessageIdentity.MelvovoEpsBearerInfo;
        public const MessageIdentity MelvovoEpsBearerIdList = MessageIdentity.MelvovoEpsBearerIdList;
        public const MessageIdentity EpsBearerReleasedMessage = MessageIdentities.MelvovoEpsBearerReleased;
        public const MessageIdentity MelvovoCellMeasReportMessage = MessageIdentities.MelvovoCellMeasReport;
        public const MessageIdentity MelvovoRrcServingCellMeasResultMessage = MessageIdentity.MelvovoRrcServingCellMeasResult;
        // MelvovoPhyPucchCtrl carries (MessageIdentity)44804, PUSCH control 44806.
        public const MessageIdentity MelvovoPhyPucchCtrl = MessageIdentity.MSG_PHY_PUCCH_CTRL;
        public const MessageIdentity MelvovoPhyPuschCtrl = MessageIdentity.MelvovoPhyPuschCtrl;
    }
}
