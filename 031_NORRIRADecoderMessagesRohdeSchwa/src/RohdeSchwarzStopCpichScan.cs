namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a Rohde and Schwarz stop CPICH scan message.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.RohdeSchwarzStopCpichScan)]
    [DisplayName("Stop CPICH Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public partial class RohdeSchwarzStopCpichScan : RohdeSchwarzObjectMessage
    {
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
#pragma warning disable 1591
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 1591
        {
            // This message exposes no values of its own. CheckFrame only confirms that the frame
            // is a StopCpichScanFrame before the message is built.
            return new RohdeSchwarzStopCpichScan(identity, ObjectFrameHelpers.CheckFrame<StopCpichScanFrame>(frame as ObjectFrame));
        }
    }
}
