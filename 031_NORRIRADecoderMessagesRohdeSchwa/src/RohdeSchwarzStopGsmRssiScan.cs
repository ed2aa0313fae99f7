/*
 * Declares the GSM stop-RSSI-scan message as a partial class whose factory routes the incoming
 * frame through ObjectFrameHelpers.CheckFrame<StopGsmRssiScanFrame> and builds the message with
 * the given identity.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// The GSM Stop RSSI Scan message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzStopGsmRssiScan)]
    [DisplayName("Stop GSM RSSI Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public partial class RohdeSchwarzStopGsmRssiScan : RohdeSchwarzObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // A frame that is not an ObjectFrame reaches CheckFrame as null because of the as
            // cast.
            return new RohdeSchwarzStopGsmRssiScan(identity, ObjectFrameHelpers.CheckFrame<StopGsmRssiScanFrame>(frame as ObjectFrame));
        }
    }
}
