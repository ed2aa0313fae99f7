/*
 * Wraps a stop-signal-scan frame as a message whose only value is the scan id. CreateMessage
 * passes the frame through ObjectFrameHelpers.CheckFrame<StopSignalScanFrame> and builds the
 * message with the given identity, and ScanId casts this.Frame back to StopSignalScanFrame on each
 * read.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// The LTE Stop Signal Scan message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzStopSignalScan)]
    [DisplayName("Stop Signal Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStopSignalScan : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        protected RohdeSchwarzStopSignalScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity,frame)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the scan id.
        /// </summary>
        public Int32 ScanId
        {
            get
            {
                // Throws InvalidCastException if the stored frame is not a StopSignalScanFrame.
                return ((StopSignalScanFrame)this.Frame).ScanId;
            }
        }


        #endregion

        #region Methods

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as cast hands null to CheckFrame when the argument is not an ObjectFrame.
            return new RohdeSchwarzStopSignalScan(identity, ObjectFrameHelpers.CheckFrame<StopSignalScanFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
