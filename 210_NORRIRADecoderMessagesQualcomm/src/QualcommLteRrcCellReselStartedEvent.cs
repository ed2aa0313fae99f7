using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [ParentMessage(2201, typeof(QualcommEventReportResponseMessage))]
    [MessageAttribute(MessageIdentity.QualcommLteRrcCellReselStartedEvent)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("LTE RRC Cell Reselection Started Event")]
    [MessagePath("Mode Reports;Qualcomm;LTE;Events")]
    public class QualcommLteRrcCellReselStartedEvent : QualcommEventReportResponseMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcCellReselStartedEvent));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteRrcCellReselStartedEvent(identity, data);
        }

        protected QualcommLteRrcCellReselStartedEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {
        }
        
        private Nullable<ushort> mOptionalFrequency;

        public Nullable<ushort> OptionalFrequency
        {
            get { return mOptionalFrequency; }
            internal set { mOptionalFrequency = value; }
        }
        
        private Nullable<ushort> mOptionalPCI;

        public Nullable<ushort> OptionalPCI
        {
            get { return mOptionalPCI; }
            internal set { mOptionalPCI = value; }
        }
        
        private TagExtended mOptionalExtended;
        
        public TagExtended OptionalExtended
        {
            get { return mOptionalExtended; }
            internal set { mOptionalExtended = value; }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (cursor.BitsLeft <= 32)
            {
                this.OptionalFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.OptionalPCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            else
            {
                TagExtended OptionalExtendedNew = new TagExtended();
                NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcCellReselStartedEvent.TagExtended optionalExtendedNew = OptionalExtendedNew;
                optionalExtendedNew.Decode(frame, cursor, context);
                this.OptionalExtended = optionalExtendedNew;
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagExtended
        {
            public TagExtended()
            {
            }
            
            private uint mFrequency;
            
            public uint Frequency
            {
                get { return mFrequency; }
                internal set { mFrequency = value; }
            }
            
            private ushort mPCI;
            
            public ushort PCI
            {
                get { return mPCI; }
                internal set { mPCI = value; }
            }
            
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Frequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.PCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
