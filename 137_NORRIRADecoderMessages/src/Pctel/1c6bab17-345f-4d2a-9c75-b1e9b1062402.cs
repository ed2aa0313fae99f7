#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;



    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    [ParentMessageAttribute(3, typeof(PctelAsn1DerDataResponseMessage))]
    [DisplayName("Enhanced TopN Signal Scan Result")]
    [MessagePathAttribute(@"Mode Reports;PCTEL;ICD")]
    [Serializable]
    public class PctelIcdEnhancedTopNSignalScanResultMessage : PctelAsn1DerDataResponseMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof (PctelIcdEnhancedTopNSignalScanResultMessage));
        }

        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PctelIcdEnhancedTopNSignalScanResultMessage(identity, data);
        }

        protected PctelIcdEnhancedTopNSignalScanResultMessage(IdentityRepository.MessageIdentity identity, Frame data) : base (identity, data) {}

        private IeDataResponsInfo mData;

        public IeDataResponsInfo Data { get { return mData; } internal set { mData = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var ieData = new IeDataResponsInfo();
            ieData.Decode(frame, cursor, context);
            this.Data = ieData;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelIcdIScanResultBody)]
    [ParentMessageAttribute(5, typeof(PctelAsn1DerDataResponseMessage))]
    [DisplayName("I Scan Result Body")]
    [MessagePathAttribute(@"Mode Reports;PCTEL;ICD")]
    [Serializable]
    public class PctelIcdIScanResultBodyMessage : PctelAsn1DerDataResponseMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof (PctelIcdIScanResultBodyMessage));
        }

        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PctelIcdIScanResultBodyMessage(identity, data);
        }

        protected PctelIcdIScanResultBodyMessage(IdentityRepository.MessageIdentity identity, Frame data) : base (identity, data) {}

        private IeDataResponsInfo mData;

        public IeDataResponsInfo Data { get { return mData; } internal set { mData = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var ieData = new IeDataResponsInfo();
            ieData.Decode(frame, cursor, context);
            this.Data = ieData;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelIcdDataRequest)]
    [ParentMessageAttribute(100, typeof(PctelAsn1DerMessage))]
    [DisplayName("Data Request")]
    [MessagePathAttribute(@"Mode Reports;PCTEL;ICD")]
    [Serializable]
    public partial class PctelIcdDataRequest : PctelAsn1DerMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof (PctelIcdDataRequest));
        }

        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PctelIcdDataRequest(identity, data);
        }

        private IeAsn1DerLength mMessageLength;
        private IeScanListIndex mOptionalScanId;
        private IeMessageAnchor mOptionalAnchor;
        private IeDummyIE mOptionalError;

        public IeAsn1DerLength MessageLength { get { return mMessageLength; } internal set { mMessageLength = value; } }
        public IeScanListIndex OptionalScanId { get { return mOptionalScanId; } internal set { mOptionalScanId = value; } }
        public IeMessageAnchor OptionalAnchor { get { return mOptionalAnchor; } internal set { mOptionalAnchor = value; } }
        public IeDummyIE OptionalError { get { return mOptionalError; } internal set { mOptionalError = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var ieMessageLength = new IeAsn1DerLength();
            ieMessageLength.Decode(frame, cursor, context);
            this.MessageLength = ieMessageLength;

            bool optionalDone = false;
            while (!optionalDone)
            {
                if ((this.OptionalScanId == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80u))) 
                { 
                    var oOptionalScanId = new IeScanListIndex();
                    oOptionalScanId.Decode(frame, cursor, context);
                    this.OptionalScanId = oOptionalScanId;
                    continue;
                }
                if ((this.OptionalAnchor == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81u))) 
                { 
                    var oOptionalAnchor = new IeMessageAnchor();
                    oOptionalAnchor.Decode(frame, cursor, context);
                    this.OptionalAnchor = oOptionalAnchor;
                    continue;
                }
                optionalDone = true;
            }
            if (cursor.BitsLeft > 0)
            {
                var oOptionalError = new IeDummyIE();
                oOptionalError.Decode(frame, cursor, context);
                this.OptionalError = oOptionalError;
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelIcdExtendedMessage)]
    [ParentMessageAttribute(102, typeof(PctelAsn1DerMessage))]
    [DisplayName("Extended Message")]
    [MessagePathAttribute(@"Mode Reports;PCTEL;ICD")]
    [Serializable]
    public class PctelIcdExtendedMessage : PctelAsn1DerMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof (PctelIcdExtendedMessage));
        }

        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PctelIcdExtendedMessage(identity, data);
        }

        protected PctelIcdExtendedMessage(IdentityRepository.MessageIdentity identity, Frame data) : base (identity, data) {}

        private IeAsn1DerLength mMessageLength;
        private IeExtendedMessageBody mOptionalBody;
        private IeMessageAnchor mOptionalAnchor;
        private IeDummyIE mOptionalError;

        public IeAsn1DerLength MessageLength { get { return mMessageLength; } internal set { mMessageLength = value; } }
        public IeExtendedMessageBody OptionalBody { get { return mOptionalBody; } internal set { mOptionalBody = value; } }
        public IeMessageAnchor OptionalAnchor { get { return mOptionalAnchor; } internal set { mOptionalAnchor = value; } }
        public IeDummyIE OptionalError { get { return mOptionalError; } internal set { mOptionalError = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var ieMessageLength = new IeAsn1DerLength();
            ieMessageLength.Decode(frame, cursor, context);
            this.MessageLength = ieMessageLength;

            bool optionalDone = false;
            while (!optionalDone)
            {
                if ((this.OptionalBody == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa0u))) 
                { 
                    var oOptionalBody = new IeExtendedMessageBody();
                    oOptionalBody.Decode(frame, cursor, context);
                    this.OptionalBody = oOptionalBody;
                    continue;
                }
                if ((this.OptionalAnchor == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81u))) 
                { 
                    var oOptionalAnchor = new IeMessageAnchor();
                    oOptionalAnchor.Decode(frame, cursor, context);
                    this.OptionalAnchor = oOptionalAnchor;
                    continue;
                }
                optionalDone = true;
            }
            if (cursor.BitsLeft > 0)
            {
                var oOptionalError = new IeDummyIE();
                oOptionalError.Decode(frame, cursor, context);
                this.OptionalError = oOptionalError;
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelIcdGsmClarifyScanResult)]
    [ParentMessageAttribute(8, typeof(PctelAsn1DerDataResponseMessage))]
    [DisplayName("Gsm Clarify Scan Result")]
    [MessagePathAttribute(@"Mode Reports;PCTEL;ICD")]
    [Serializable]
    public class PctelIcdGsmClarifyScanResultMessage : PctelAsn1DerDataResponseMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof (PctelIcdGsmClarifyScanResultMessage));
        }

        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PctelIcdGsmClarifyScanResultMessage(identity, data);
        }

        protected PctelIcdGsmClarifyScanResultMessage(IdentityRepository.MessageIdentity identity, Frame data) : base (identity, data) {}

        private IeDataResponsInfo mData;

        public IeDataResponsInfo Data { get { return mData; } internal set { mData = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var ieData = new IeDataResponsInfo();
            ieData.Decode(frame, cursor, context);
            this.Data = ieData;
        }
    }
}
