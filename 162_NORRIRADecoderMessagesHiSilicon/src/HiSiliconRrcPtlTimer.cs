/*
 * Decodes a reported-data message whose only payload field is an RRC timer id. After the base
 * fields, DecodeMessage reads 32 bits little-endian and stores them in RrcTimerId, cast to the
 * RrcTimer enum. IdentifyMessage and CreateMessage provide the framework with instances of this
 * class.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("RRC PTL Timer")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(4435, typeof(HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)65347)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconRrcPtlTimer : HiSiliconReportedDataMessage
    {
        #region Field Declaration
        /// <summary>
        /// Set only by DecodeMessage or the internal setter; until then it holds the enum's zero
        /// value.
        /// </summary>
        private RrcTimer rrcTimerId;
        #endregion

        #region Constructors
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcPtlTimer));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcPtlTimer(identity, data);
        }

        protected HiSiliconRrcPtlTimer(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public properties
        //this property is strong type of data field
        public RrcTimer RrcTimerId
        {
            get => rrcTimerId;

            internal set => rrcTimerId = value;
        }
        #endregion

        #region Methods
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The value goes through long to the enum cast without any check, so a timer id with
            // no named RrcTimer member is stored as its number.
            long LRrcTimerId;
            // Only 32 bits are taken, through the 64-bit reader, so the result lies between 0 and
            // 4294967295 and fits in a long without turning negative.
            long LRrcTimerId_tmp = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            LRrcTimerId = LRrcTimerId_tmp;

            //following is property assignment

            //all bit fields are decoded then assigned to package visible properties here
            RrcTimerId = (RrcTimer)LRrcTimerId;
        }
        #endregion
    }
}
