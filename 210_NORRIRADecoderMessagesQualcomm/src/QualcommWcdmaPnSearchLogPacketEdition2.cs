// Written: the WCDMA PN search log packet edition 2 (log code 0x4179, 029's LogDictionary WcdmaPnSearchLogPacketEdition2),
// which QualcommMessageExtensions.Validate and 352's WCDMA composers read; it stood nowhere. Members as 082's formatter
// lists them; identity and display name as 082's formatter gives them. The tasks are the part's IeTasks (specified
// input and result tasks, by version and task count); the per-carrier AGC values the part's IeRX_AGC_CARR; the task
// count and PN position LSB are laid out as the PN packet's IeAllTaskInPnPacket lays them out.
// Guesses (the record's own layout is lost): FREQ_HYP is a signed little-endian 16-bit value, and the third carrier's
// AGC values are present from version 2 (the version from which the input tasks carry carrier information).
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(0x4179, typeof(QualcommWcdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA PN Search Log Packet Edition 2")]
    public class QualcommWcdmaPnSearchLogPacketEdition2 : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaPnSearchLogPacketEdition2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaPnSearchLogPacketEdition2(identity, data);
        }

        protected QualcommWcdmaPnSearchLogPacketEdition2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public byte Version { get; internal set; }

        public IeRX_AGC_CARR RX_CARR0_AGC_0 { get; internal set; }

        public IeRX_AGC_CARR RX_CARR0_AGC_1 { get; internal set; }

        public IeRX_AGC_CARR RX_CARR1_AGC_0 { get; internal set; }

        public IeRX_AGC_CARR RX_CARR1_AGC_1 { get; internal set; }

        public IeRX_AGC_CARR OptionalRX_CARR2_AGC_0 { get; internal set; }

        public IeRX_AGC_CARR OptionalRX_CARR2_AGC_1 { get; internal set; }

        public short FREQ_HYP { get; internal set; }

        public byte NUM_TASK_SPEC { get; internal set; }

        public byte PN_POS_LSB { get; internal set; }

        public IeTasks tasks { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RX_CARR0_AGC_0 = DecodeAgc(frame, cursor, context);
            RX_CARR0_AGC_1 = DecodeAgc(frame, cursor, context);
            RX_CARR1_AGC_0 = DecodeAgc(frame, cursor, context);
            RX_CARR1_AGC_1 = DecodeAgc(frame, cursor, context);
            if (Version >= 2)
            {
                OptionalRX_CARR2_AGC_0 = DecodeAgc(frame, cursor, context);
                OptionalRX_CARR2_AGC_1 = DecodeAgc(frame, cursor, context);
            }
            FREQ_HYP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            NUM_TASK_SPEC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(5);
            PN_POS_LSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeTasks taskInfo = new IeTasks();
            taskInfo.Decode(frame, cursor, context, Version, NUM_TASK_SPEC);
            tasks = taskInfo;
        }

        private static IeRX_AGC_CARR DecodeAgc(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRX_AGC_CARR agc = new IeRX_AGC_CARR();
            agc.Decode(frame, cursor, context);
            return agc;
        }
    }
}
