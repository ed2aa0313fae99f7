using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Sip;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessage(2552, typeof(QualcommEventReportResponseMessage))]
    [Message(MessageIdentity.QualcommLteRrcCampedCellStatusEvent)]
    [DisplayName(@"LTE RRC Camped Cell Status Event")]
    [MessagePath(@"Mode Reports;Qualcomm;LTE;Events")]
    public class QualcommLteRrcCampedCellStatusEvent : QualcommEventReportResponseMessage
    {

		static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcCampedCellStatusEvent));
        }
        
		static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteRrcCampedCellStatusEvent(identity, data);
        }
        
		protected QualcommLteRrcCampedCellStatusEvent(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

		#region Properties
        private CampStatus m_campStatus;

        public CampStatus CampStatus
        {
            get
            {
                return m_campStatus;
            }
            internal set
            {
                m_campStatus = value;
            }
        }

		#endregion

		#region Overrides
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			{
				uint number = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.CampStatus = (CampStatus)(number);
			}
		}
        #endregion
    }
}
