namespace NORRIRA.Decoder.Messages.Tup 

{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using DM = NORRIRA.DataModel;
    using NORRIRA.DataModel;
    using Repository = NORRIRA.IdentityRepository;








    [DisplayName("WAP/MMS Event Report")]

    [MessageAttribute(
        MessageIdentity.TUP_LOG_RPT_WAP_MMS_EVENT_REPORT)]

    [ParentMessage(
        (Int32)ProducerIdentity.ApplicationLog,
        typeof(TupMessage))]

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LogRptWapMmsEventReport : TupMessage
    {

        #region Attributes

        private IeWapMmsEventReportEventType optionaleventType;
        private IeWapMmsEventReportUrl optionalurl;
        private IeWapMmsEventReportUsedProfile optionalusedProfile;
        private IeWapMmsEventReportApplicationThroughput optionalapplicationThroughput;
        private IeWapMmsTransactionId optionaltransactionId;
        private IeSolsarenBlockSize optionalwspBlockSize;

        #endregion

        #region Message Identification

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogRptWapMmsEventReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LogRptWapMmsEventReport(identity, data);
        }

        protected LogRptWapMmsEventReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            
        }

        #endregion

        #region Properties

        public IeWapMmsEventReportEventType OptionaleventType
        {
            get
            {
                return this.optionaleventType;
            }
            internal set
            {
                this.optionaleventType = value;
            }
        }

        public IeWapMmsEventReportUrl Optionalurl
        {
            get
            {
                return this.optionalurl;
            }
            internal set
            {
                this.optionalurl = value;
            }
        }

        public IeWapMmsEventReportUsedProfile OptionalusedProfile
        {
            get
            {
                return this.optionalusedProfile;
            }
            internal set
            {
                this.optionalusedProfile = value;
            }
        }

        public IeWapMmsEventReportApplicationThroughput OptionalapplicationThroughput
        {
            get
            {
                return this.optionalapplicationThroughput;
            }
            internal set
            {
                this.optionalapplicationThroughput = value;
            }
        }

        public IeWapMmsTransactionId OptionaltransactionId
        {
            get
            {
                return this.optionaltransactionId;
            }
            internal set
            {
                this.optionaltransactionId = value;
            }
        }

        public IeSolsarenBlockSize OptionalwspBlockSize
        {
            get
            {
                return this.optionalwspBlockSize;
            }
            internal set
            {
                this.optionalwspBlockSize = value;
            }
        }

        #endregion

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool  failed = false;
            while (!failed)
            {
                if (OptionaleventType == null && frame.Data.TryBitsBigEndian(cursor, 8, (UInt32)1))
                {
                    IeWapMmsEventReportEventType ie_eventType = new IeWapMmsEventReportEventType();
                    ie_eventType.Decode(frame, cursor, context);
                    OptionaleventType = ie_eventType;
                    continue;
                }
                if (Optionalurl == null && frame.Data.TryBitsBigEndian(cursor, 8, (UInt32)2))
                {
                    IeWapMmsEventReportUrl ie_url = new IeWapMmsEventReportUrl();
                    ie_url.Decode(frame, cursor, context);
                    Optionalurl = ie_url;
                    continue;
                }
                if (OptionalusedProfile == null && frame.Data.TryBitsBigEndian(cursor, 8, (UInt32)3))
                {
                    IeWapMmsEventReportUsedProfile ie_usedProfile = new IeWapMmsEventReportUsedProfile();
                    ie_usedProfile.Decode(frame, cursor, context);
                    OptionalusedProfile = ie_usedProfile;
                    continue;
                }
                if (OptionalapplicationThroughput == null && frame.Data.TryBitsBigEndian(cursor, 8, (UInt32)4))
                {
                    IeWapMmsEventReportApplicationThroughput ie_applicationThroughput = new IeWapMmsEventReportApplicationThroughput();
                    ie_applicationThroughput.Decode(frame, cursor, context);
                    OptionalapplicationThroughput = ie_applicationThroughput;
                    continue;
                }
                if (OptionaltransactionId == null && frame.Data.TryBitsBigEndian(cursor, 8, (UInt32)6))
                {
                    IeWapMmsTransactionId ie_transactionId = new IeWapMmsTransactionId();
                    ie_transactionId.Decode(frame, cursor, context);
                    OptionaltransactionId = ie_transactionId;
                    continue;
                }
                if (OptionalwspBlockSize == null && frame.Data.TryBitsBigEndian(cursor, 8, (UInt32)7))
                {
                    IeSolsarenBlockSize ie_solsarenBlockSize = new IeSolsarenBlockSize();
                    ie_solsarenBlockSize.Decode(frame, cursor, context);
                    OptionalwspBlockSize = ie_solsarenBlockSize;
                    continue;
                }
                failed = true;
            }
        }

        #endregion
    }
}
