namespace NORRIRA.Transformation.Shared
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The identity of the messages the SIB generation filter collects from: the UMTS BCH system information, which
    /// SibCollection reads as the layer 3 decoder's SystemInformationBch. Written for this part from its callers.
    /// </summary>
    internal static class CommonMessageIdentity
    {
        internal const MessageIdentity UmtsDecodedMessage = MessageIdentity.WcdmaRrcBchSystemInformation;
    }

    /// <summary>
    /// The generated messages the SIB generation filter hands back to its scheduling table. Written for this part from
    /// its callers; a guess: they are the three the table reads (SibSchedulingTable.UpdateFromMessage), the master
    /// information block and the two scheduling blocks, which carry the extension blocks' scheduling.
    /// </summary>
    internal static class UmtsDecodedMessage
    {
        internal static class MeasurementForTransition
        {
            internal const MessageIdentity Identity = MessageIdentity.RrcMasterInformationBlock;
        }

        internal static class MeasurementResults
        {
            internal const MessageIdentity Identity = MessageIdentity.RrcSystemInformationBlockSB1;
        }

        internal static class MeasurementControl
        {
            internal const MessageIdentity Identity = MessageIdentity.RrcSystemInformationBlockSB2;
        }
    }
}
