using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The GPRS uplink TBF release log packet that the Qualcomm refinement's (352) GRR state and coding scheme composers
    /// receive and 082's left-out formatter formats (UL TFI, failure reason); it stood nowhere. Written from them (guess:
    /// one byte each). Its log code stands nowhere: it is registered under its identity's number (as QualcommWcdmaActiveSetMultiCarrier is),
    /// which no record of that technology carries, so the decoder does not identify it from a frame (a ParentMessage of its
    /// own keeps it from taking over its base class's, which TypeDescriptor hands on to it).
    /// </summary>
    [Message(MessageIdentity.QualcommDorbeTraTbfRelease)]
    [ParentMessage((uint)MessageIdentity.QualcommDorbeTraTbfRelease, typeof(QualcommGsmLogrecordMessage))]
    [DisplayName("DORBE TRA TBF Release")]
    [Serializable]
    public class QualcommDorbeTraTbfRelease : QualcommGsmLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDorbeTraTbfRelease));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDorbeTraTbfRelease(identity, data);
        }

        protected QualcommDorbeTraTbfRelease(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte UlTfi { get; internal set; }

        public byte FaliureReson { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.UlTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FaliureReson = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
