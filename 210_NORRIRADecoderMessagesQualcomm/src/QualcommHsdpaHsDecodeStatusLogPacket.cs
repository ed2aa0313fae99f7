using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The HSDPA HS decode status log packet (first version) that the Qualcomm refinement's (352) HSPA composers and 082's
    /// left-out formatter read; it stood nowhere. Written from them and from its twin QualcommHsdpaHsDecodeStatusLogPacket2:
    /// the contents are the same IeHsdpaHsDecodeStatusContentsPreEdition3 (as 082's formatter formats them). Its log code stands nowhere: it is registered under its identity's number (as QualcommWcdmaActiveSetMultiCarrier is),
    /// which no record of that technology carries, so the decoder does not identify it from a frame (a ParentMessage of its
    /// own keeps it from taking over its base class's, which TypeDescriptor hands on to it).
    /// </summary>
    [Message(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket)]
    [ParentMessage((uint)MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("HSDPA HS Decode Status")]
    [Serializable]
    public class QualcommHsdpaHsDecodeStatusLogPacket : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaHsDecodeStatusLogPacket));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaHsDecodeStatusLogPacket(identity, data);
        }

        protected QualcommHsdpaHsDecodeStatusLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeHsdpaHsDecodeStatusContentsPreEdition3 Contents { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHsdpaHsDecodeStatusContentsPreEdition3 contents = new IeHsdpaHsDecodeStatusContentsPreEdition3();
            contents.Decode(frame, cursor, context, (ushort)(QualcommWcdmaLogrecordType)16902);
            this.Contents = contents;
        }
    }
}
