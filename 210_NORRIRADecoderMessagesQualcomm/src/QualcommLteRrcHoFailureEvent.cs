using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(1613, typeof(QualcommEventReportResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [Message(MessageIdentity.QualcommLTERRCHoFailureEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE RRC HO Failure Event")]
    public class QualcommLteRrcHoFailureEvent : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcHoFailureEvent));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteRrcHoFailureEvent(identity, data);
        }

        protected QualcommLteRrcHoFailureEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }
        
        private ushort? optionalFrequency;
        
        public ushort? OptionalFrequency
        {
            get
            {
                return this.optionalFrequency;
            }
            internal set
            {
            
                this.optionalFrequency = value;
            
            }
        }
        
        private ushort? optionalPci;
        
        public ushort? OptionalPCI
        {
            get
            {
                return this.optionalPci;
            }
            internal set
            {
            
                this.optionalPci = value;
            
            }
        }
        
        private HoFailureCause? optionalHoFailureCause;
        
        public HoFailureCause? OptionalHoFailureCause
        {
            get
            {
                return this.optionalHoFailureCause;
            }
            internal set
            {
            
                this.optionalHoFailureCause = value;
            
            }
        }
        
        private TagExtended optionalExtended;
        
        public TagExtended OptionalExtended
        {
            get
            {
                return this.optionalExtended;
            }
            internal set
            {
            
                this.optionalExtended = value;
            
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if ((cursor.BitsLeft <= 40))
            {
                this.OptionalFrequency = new System.Nullable<ushort>(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                this.OptionalPCI = new System.Nullable<ushort>(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                uint cause;
                cause = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.OptionalHoFailureCause = new System.Nullable<HoFailureCause>(((HoFailureCause)(cause)));
            }
            else
            {
                TagExtended extended;
                extended = new TagExtended();
                extended.Decode(frame, cursor, context);
                this.OptionalExtended = extended;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtended
        {
            private uint frequency;
            
            public uint Frequency
            {
                get
                {
                    return this.frequency;
                }
                internal set
                {
                
                    this.frequency = value;
                
                }
            }
            
            private ushort pci;
            
            public ushort PCI
            {
                get
                {
                    return this.pci;
                }
                internal set
                {
                
                    this.pci = value;
                
                }
            }
            
            private HoFailureCause hoFailureCause;
            
            public HoFailureCause HoFailureCause
            {
                get
                {
                    return this.hoFailureCause;
                }
                internal set
                {
                
                    this.hoFailureCause = value;
                
                }
            }
    
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Frequency = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.PCI = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                uint cause;
                cause = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.HoFailureCause = ((HoFailureCause)(cause));
            }
        }
    }
}
