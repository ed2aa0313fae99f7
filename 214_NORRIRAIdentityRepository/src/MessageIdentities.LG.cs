namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentities
    {
        /// <summary>
        /// The identities of 148's LG messages that the LG refinement (175) names through MessageIdentities.LG: each is the
        /// identity of the message class its composer receives (the NAS signaling failure carries the bare number 0xAC56).
        /// </summary>
        public static class LG
        {
            public const MessageIdentity LteNasSystemInformationCurrentCellIdentity = MessageIdentity.LG_LteNasSystemInformationCurrentCell;
            public const MessageIdentity LteServingCellInformationIdentity = MessageIdentity.LGLteServingCellInformation;
            public const MessageIdentity LteNasSignalingFailureIdentity = (MessageIdentity)0xAC56;
            public const MessageIdentity LteRadioProblemCauseIdentity = MessageIdentity.LGLteRadioProblemCause;
        }
    }
}
