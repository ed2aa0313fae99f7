using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Universal Page (Unsegmented)
    /// </summary>
    [Serializable]
    [ParentMessage((byte)0x23, typeof(Layer3PchMessage))]
    [Message(MessageIdentity.GsmCdmaLayer3CdmaUniversalPageUnsegmented)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Universal Page Unsegmented")]
    public class PchUniversalPageUnsegmented : Layer3PchMessage
    {
        private IeUPM_CommonFields _upmField;
        private IeInterleavedAddressFields _addressFields;
        private IeConditionalCrc30Bits _crc;

        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchUniversalPageUnsegmented));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PchUniversalPageUnsegmented(identity, data);
        }

        protected PchUniversalPageUnsegmented(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        /*******************************
         * Public properties
         *******************************/

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUPM_CommonFields UPM_CommonFields
        {
            get { return _upmField; }
            internal set { _upmField = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeInterleavedAddressFields InterleavedAddressFields
        {
            get { return _addressFields; }
            internal set { _addressFields = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeConditionalCrc30Bits CRC
        {
            get { return _crc; }
            internal set { _crc = value; }
        }

        /*******************************
         * Implementation
         *******************************/

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                var tempUPM_CommonFields = new IeUPM_CommonFields();
                tempUPM_CommonFields.Decode(frame, cursor, context);
                this.UPM_CommonFields = tempUPM_CommonFields;

                var tempInterleavedAddressFields = new IeInterleavedAddressFields();
                tempInterleavedAddressFields.Decode(frame, cursor, context);
                this.InterleavedAddressFields = tempInterleavedAddressFields;
            }
            finally
            {
                cursor.PopBitLimit();
            }

            var tempCRC = new IeConditionalCrc30Bits(  );
            tempCRC.Decode(frame, cursor, context);
            this.CRC = tempCRC;
        }
    }

    /// <summary>
    /// Universal Page Middle Segment
    /// </summary>
    [Serializable]
    [ParentMessage((byte)0x25, typeof(Layer3PchMessage))]
    [Message(MessageIdentity.GsmCdmaLayer3CdmaUniversalPageMiddleSegment)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Universal Page Middle Segment")]
    public class PchUniversalPageMiddleSegment : Layer3PchMessage
    {
        private byte _uPM_SEGMENT_SEQ;
        private IeUPM_CommonFields _upmField;
        private IeInterleavedAddressFields _addressFields;
        private IeConditionalCrc30Bits _crc;

        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchUniversalPageMiddleSegment));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PchUniversalPageMiddleSegment(identity, data);
        }

        protected PchUniversalPageMiddleSegment(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        /*******************************
         * Public properties
         *******************************/

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte UPM_SEGMENT_SEQ
        {
            get { return _uPM_SEGMENT_SEQ; }
            internal set { _uPM_SEGMENT_SEQ = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUPM_CommonFields UPM_CommonFields
        {
            get { return _upmField; }
            internal set { _upmField = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeInterleavedAddressFields InterleavedAddressFields
        {
            get { return _addressFields; }
            internal set { _addressFields = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeConditionalCrc30Bits CRC
        {
            get { return _crc; }
            internal set { _crc = value; }
        }

        /*******************************
         * Implementation
         *******************************/

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                this.UPM_SEGMENT_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                var tempUPM_CommonFields = new IeUPM_CommonFields();
                tempUPM_CommonFields.Decode(frame, cursor, context);
                this.UPM_CommonFields = tempUPM_CommonFields;

                var tempInterleavedAddressFields = new IeInterleavedAddressFields();
                tempInterleavedAddressFields.Decode(frame, cursor, context);
                this.InterleavedAddressFields = tempInterleavedAddressFields;
            }
            finally
            {
                cursor.PopBitLimit();
            }

            var tempCRC = new IeConditionalCrc30Bits();
            tempCRC.Decode(frame, cursor, context);
            this.CRC = tempCRC;
        }
    }
}
