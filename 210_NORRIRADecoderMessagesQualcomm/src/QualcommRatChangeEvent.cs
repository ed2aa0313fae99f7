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
    [ParentMessage(1105, typeof(QualcommEventReportResponseMessage))]
    [Message(MessageIdentity.QualcommRatChangeEvent)]
    [DisplayName(@"RAT Change Event")]
    [MessagePath(@"Mode Reports;Qualcomm;Generic;Events")]
    public class QualcommRatChangeEvent : QualcommEventReportResponseMessage
    {
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRatChangeEvent));
        }
        
        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRatChangeEvent(identity, data);
        }
        
		protected QualcommRatChangeEvent(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

		#region Properties
        private EventRat m_prevRat;

        public EventRat prevRat
        {
            get
            {
                return m_prevRat;
            }
            internal set
            {
                m_prevRat = value;
            }
        }

		private EventRat m_currentRat;

        public EventRat currentRat
        {
            get
            {
                return m_currentRat;
            }
            internal set
            {
                m_currentRat = value;
            }
        }

		#endregion

        #region Overrides
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			{
				uint number = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.prevRat = (EventRat)(number);
			}
			{
				uint number = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.currentRat = (EventRat)(number);
			}
		}
        #endregion
    }
}
