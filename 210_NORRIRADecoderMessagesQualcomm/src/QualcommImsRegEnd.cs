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
    [ParentMessage(2162, typeof(QualcommEventReportResponseMessage))]
    [Message(MessageIdentity.QualcommImsRegEnd)]
    [DisplayName(@"IMS SIP registration end")]
    [MessagePath(@"Mode Reports;Qualcomm;IMS;Events")]
    public class QualcommImsRegEnd : QualcommEventReportResponseMessage
    {

        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsRegEnd));
        }
        
        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsRegEnd(identity, data);
        }
        
		protected QualcommImsRegEnd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

		#region Properties
        private ImsRatType m_ratType;

        public ImsRatType RatType
        {
            get
            {
                return m_ratType;
            }
            internal set
            {
                m_ratType = value;
            }
        }

		private ushort m_registrationType;

        public ushort RegistrationType
        {
            get
            {
                return m_registrationType;
            }
            internal set
            {
                m_registrationType = value;
            }
        }

		private ImsResponseCode m_responseCode;

        public ImsResponseCode ResponseCode
        {
            get
            {
                return m_responseCode;
            }
            internal set
            {
                m_responseCode = value;
            }
        }

		#endregion

        #region Overrides
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			{
				uint number = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RatType = (ImsRatType)(number);
			}
			this.RegistrationType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			{
				uint number = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				this.ResponseCode = (ImsResponseCode)(number);
			}
		}
        #endregion
    }
}
