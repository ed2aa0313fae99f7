/*
 * Wraps a stop-spectrum-scan frame as a message that adds no properties of its own. Its factory
 * routes the frame through ObjectFrameHelpers.CheckFrame<StopSpectrumScanFrame> and builds the
 * message with the given identity. Unlike the other messages here, its Message attribute uses
 * MessageIdentity.StopSpectrumScan, which has no RohdeSchwarz prefix.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// The Stop Spectrum Scan message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.StopSpectrumScan)]
    [DisplayName("Stop Spectrum Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStopSpectrumScan : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        protected RohdeSchwarzStopSpectrumScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }

        #endregion


        #region Methods

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // An argument that is not an ObjectFrame reaches CheckFrame as null because of the as
            // cast.
            return new RohdeSchwarzStopSpectrumScan(identity, ObjectFrameHelpers.CheckFrame<StopSpectrumScanFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
