/*
 * Decodes one EV-DO multicarrier RAB update log record. The payload is a version byte, a subframe
 * count and a carrier count, followed by a carrier element whose layout depends on both counts.
 * IdentifyMessage and CreateMessage supply the instance, and DecodeMessage then fills it by
 * reading the frame in order through one shared cursor.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(0x12A0, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.Qualcomm1xEvdoMulticarrierRABUpdateInfo)]
    [DisplayName("EV-DO Multicarrier RAB Update Info")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Qualcomm1xEvdoMulticarrierRABUpdateInfo : QualcommCdmaLogrecordMessage
    {
        private byte version;
        private byte subFrameCount;
        private byte numCarriers;
        private IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier carrier;

        /// <summary>
        /// Ignores the cursor and context and builds the instance from the frame and this type
        /// alone.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) => DecodedMessage.InternalCreateMessage(manager, data, typeof (Qualcomm1xEvdoMulticarrierRABUpdateInfo));

        /// <summary>
        /// Returns an undecoded instance: every byte field is zero and Carrier is null until
        /// DecodeMessage runs.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) => new Qualcomm1xEvdoMulticarrierRABUpdateInfo(identity, data);

        protected Qualcomm1xEvdoMulticarrierRABUpdateInfo(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public byte Version
        {
            get => version;
            internal set => version = value;
        }

        public byte SubFrameCount
        {
            get => subFrameCount;
            internal set => subFrameCount = value;
        }

        public byte NumCarriers
        {
            get => numCarriers;
            internal set => numCarriers = value;
        }

        public IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier Carrier
        {
            get => carrier;
            internal set => carrier = value;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first so the cursor is past the base record's fields before Version is read.
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SubFrameCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // An out-of-range count only adds a warning and decoding continues. For example, 0 or
            // 9 is still passed on to the carrier decode. The reported bit range is the eight bits
            // just before the cursor.
            if (SubFrameCount < 1 || SubFrameCount > 8)
                context.AddRangeFaultWarning(StringDecryptor.Decrypt("ułŨšżŶŶſŶſšżƀŶŶŨŠŧśƉŰƈƅŰƈƅžŶŲŽƁŦƂżƄ", 45899), SubFrameCount, StringDecryptor.Decrypt("ƏŸƄƈżƃƏƉŶŴ·ŵŬƃŸŵƄŧƆ©ŨŤƃŹŨŲŪŰŬûŨƊƉƅżŦƅŵ", 59166), cursor.BitPosition - 8, cursor.BitPosition - 1);
            NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Valid carrier counts are 1 to 3. Other values are still passed on after the warning.
            if (NumCarriers < 1 || NumCarriers > 3)
                context.AddRangeFaultWarning(StringDecryptor.Decrypt("ŸŴƇłƊſœÿŻšŸſŢšŹĳŵƊ¨ŰŭŪŭũŸűŮĨŭŨ©ŬŪųŶŭűŨŨŭƃŸżśŨŶŰƄ", 57978), NumCarriers, StringDecryptor.Decrypt("ƄŶƃƅŻƉƈŴü¸ôŶƅŴƊŸƅŲƃŲƄŹſƀ¶ŹƈżţšŶŴŭŸŷŻåƈżƍžŽ¥ƆżƆŰţśŸŶųŶ", 61127), cursor.BitPosition - 8, cursor.BitPosition - 1);
            IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier infoQualcomm1xEvdoMulticarrierRabUpdateInfoCarrier = new IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier();
            // Both counts are passed in, NumCarriers first, so the element can size its reads from
            // them.
            infoQualcomm1xEvdoMulticarrierRabUpdateInfoCarrier.Decode(frame, cursor, context, NumCarriers, SubFrameCount);
            Carrier = infoQualcomm1xEvdoMulticarrierRabUpdateInfoCarrier;
        }
    }
}
