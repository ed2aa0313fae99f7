using System;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [DisplayName("LTE RRC Cell Reselection Failure Event")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QC_LTE_RRC_CELL_RESEL_FAILURE_EVENT)]
    [ParentMessageAttribute(1612, typeof(QualcommEventReportResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class QualcommLteRrcCellReselFailureEvent : QualcommEventReportResponseMessage
    {
        private ushort ? m_optionalFrequency;
        private ushort ? m_optionalPCI;
        private CellReselFailureCause ? m_optionalCellReselFailureCause;
        private TagExtended m_optionalExtended;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcCellReselFailureEvent));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteRrcCellReselFailureEvent(identity, data);
        }

        protected QualcommLteRrcCellReselFailureEvent(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public ushort ? OptionalFrequency
        {
            get
            {
                return this.m_optionalFrequency ;
            }
            internal set
            {
                this.m_optionalFrequency  = value;
            }
        }

        public ushort ? OptionalPCI
        {
            get
            {
                return this.m_optionalPCI ;
            }
            internal set
            {
                this.m_optionalPCI  = value;
            }
        }

        public CellReselFailureCause ? OptionalCellReselFailureCause
        {
            get
            {
                return this.m_optionalCellReselFailureCause ;
            }
            internal set
            {
			    this.m_optionalCellReselFailureCause  = value;
            }
        }

        public TagExtended OptionalExtended
        {
            get
            {
                return this.m_optionalExtended ;
            }
            internal set
            {
                	this.m_optionalExtended  = value;
            }
        }

        #region Decoding All (including child) children
		
        /// <summary>
        /// Implements <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage" /> by 
        /// calling Decode on all child messages and setting all <see cref="NORRIRA.DataModel.Frame" />s to be decoded
        /// </summary>
        /// <param name="frame">The <see cref="NORRIRA.DataModel.DataFrame" /> to decode</param>
        /// <param name="cursor">A <see cref="Cursor" /> object in the <paramref name="frame" />. This cursor marks the start of the data for this <see cref="QualcommLteRrcCellReselFailureEvent" />.</param>
        /// <param name="context">A <see cref="DecoderContext" /> object supplying referenced data to the decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

		if (cursor.BitsLeft > 40 )
		{
			TagExtended extended = new TagExtended();
			extended.Decode(frame, cursor, context);
			this.OptionalExtended =  extended;
		}
		else
		{
	OptionalFrequency =  DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	OptionalPCI =  DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	int mapped1836_2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
	OptionalCellReselFailureCause = (CellReselFailureCause)mapped1836_2;
		}
        }
		
        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtended
        {
            private uint m_frequency;
            private ushort m_pCI;
            private CellReselFailureCause m_cellReselFailureCause;
            public uint Frequency
            {
                get
				{
                    return this.m_frequency;
				}
                internal set
                {
                    this.m_frequency = value;
                }
            }
            public ushort PCI
            {
                get
                {
                    return this.m_pCI;
                }
                internal set
                {
                    	this.m_pCI = value;
                }
            }
            public CellReselFailureCause CellReselFailureCause
            {
                get
                {
                    return this.m_cellReselFailureCause;
                }
                internal set
                {
                    this.m_cellReselFailureCause = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Frequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.PCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                int mapped113 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CellReselFailureCause = (CellReselFailureCause)mapped113;
            }
        }
    }
}
