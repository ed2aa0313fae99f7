using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
    /// <summary>
    /// Display text comes from resource keys. Implicit values follow the lifecycle order from Idle
    /// (0, the default) through Done (5), so inserting a state renumbers later ones.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum IPServiceClientState
    {
        /// <summary>
        /// Client idle.
        /// </summary>
        [LocalizedDescription("EnumIdle", typeof(Properties.Resources))]
        Idle,
        /// <summary>
        /// Client connecting.
        /// </summary>
        [LocalizedDescription("EnumConnecting", typeof(Properties.Resources))]
        Connecting,
        /// <summary>
        /// Client authenticating.
        /// </summary>
        [LocalizedDescription("EnumAuthenticating", typeof(Properties.Resources))]
        Authenticating,
        /// <summary>
        /// Client transferring.
        /// </summary>
        [LocalizedDescription("EnumTransferring", typeof(Properties.Resources))]
        Transferring,
        /// <summary>
        /// Client closing.
        /// </summary>
        [LocalizedDescription("EnumClosing", typeof(Properties.Resources))]
        Closing,
        /// <summary>
        /// Client done.
        /// </summary>
        [LocalizedDescription("EnumDone", typeof(Properties.Resources))]
        Done,

        // The states that the data-service equipment (345) reports, written from its callers (they stood nowhere);
        // their numbers follow on.
        Request,
        RequestSent,
        Data,
        Transfer,
        TransferData,
        Response,
        ResponseReceived,
        Finished,
        FinishedFail,
        Disconnected,
        Closed,
        DataRequestSending,
        DataTransferring,
        DataResponseReceiving
    }
}
