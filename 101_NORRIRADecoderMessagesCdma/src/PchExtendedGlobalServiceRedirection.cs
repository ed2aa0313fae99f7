using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// XGSRDM
    /// TIA/EIA/IS-2000.5, Section 2.6.2.11. 
    /// Extended Global Service Redirection Message
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Extended Global Service Redirection")]
    [MessageAttribute(MessageIdentity.PchExtendedGlobalServiceRedirection)]
    [ParentMessageAttribute((byte)(26), typeof(Layer3PchMessage))]
    public class PchExtendedGlobalServiceRedirection : Layer3PchMessage
    {
        ushort _pilotPN;
        byte _configMsgSeq;
        ushort _accolc;
        byte _returnIfFail;
        byte _deleteTmsi;
        byte _inclRedirectPRev;
        TagINCL_REDIRECT_P_REV_INCL _optionalInclRedirectPRev;
        IeRedirectionSystemSpecific _redirectionSystemSpecific;
        IeConditionalCrc30Bits _crc;

        protected static Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchExtendedGlobalServiceRedirection));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PchExtendedGlobalServiceRedirection(identity, data);
        }


        protected PchExtendedGlobalServiceRedirection(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// PILOT_PN 
        /// </summary>
        public ushort PILOT_PN
        {
            get { return _pilotPN; }
            internal set { _pilotPN = value; }
        }

        /// <summary>
        /// CONFIG_MSG_SEQ 
        /// </summary>
        public byte CONFIG_MSG_SEQ
        {
            get { return _configMsgSeq; }
            internal set { _configMsgSeq = value; }
        }

        /// <summary>
        /// REDIRECT_ACCOLC 
        /// </summary>
        public ushort REDIRECT_ACCOLC
        {
            get { return _accolc; }
            internal set { _accolc = value; }
        }

        /// <summary>
        /// RETURN_IF_FAIL 
        /// </summary>
        public byte RETURN_IF_FAIL
        {
            get { return _returnIfFail; }
            internal set { _returnIfFail = value; }
        }

        /// <summary>
        /// DELETE_TMSI 
        /// </summary>
        public byte DELETE_TMSI
        {
            get { return _deleteTmsi; }
            internal set { _deleteTmsi = value; }
        }

        /// <summary>
        /// REDIRECT_P_REV_INCL
        /// </summary>
        public byte REDIRECT_P_REV_INCL
        {
            get { return _inclRedirectPRev; }
            internal set { _inclRedirectPRev = value; }
        }
      
        /// <summary>
        /// TagINCL_REDIRECT_P_REV_INCL
        /// </summary>
        public TagINCL_REDIRECT_P_REV_INCL OptionalINCL_REDIRECT_P_REV_INCL
        {
            get { return _optionalInclRedirectPRev; }
            internal set { _optionalInclRedirectPRev = value; }
        }


        /// <summary>
        /// RedirectionSystemSpecific 用于解码Redirection Record
        /// </summary>
        public IeRedirectionSystemSpecific RedirectionSystemSpecific
        {
            get { return _redirectionSystemSpecific; }
            internal set { _redirectionSystemSpecific = value; }
        }

        /// <summary>
        /// CRC 用于解码CRC，判断长度是否一致
        /// </summary>
        public IeConditionalCrc30Bits CRC
        {
            get { return _crc; }
            internal set { _crc = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                //Fix: Pilot_PN
                PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                //Fix: CONFIG_MSG_SEQ
                CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                //Fix: REDIRECT_ACCOLC
                REDIRECT_ACCOLC = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                //Fix: RETURN_IF_FAIL
                RETURN_IF_FAIL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //Fix: DELETE_TMSI
                DELETE_TMSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //Fix: REDIRECT_P_REV_INCL
                REDIRECT_P_REV_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (REDIRECT_P_REV_INCL == 1)
                {
                    TagINCL_REDIRECT_P_REV_INCL tagINCL_REDIRECT_P_REV_INCL = new TagINCL_REDIRECT_P_REV_INCL();
                    tagINCL_REDIRECT_P_REV_INCL.Decode(frame, cursor, context);

                    OptionalINCL_REDIRECT_P_REV_INCL = tagINCL_REDIRECT_P_REV_INCL;
                }

                IeRedirectionSystemSpecific ieRedirectionSystemSpecific = new IeRedirectionSystemSpecific();
                ieRedirectionSystemSpecific.Decode(frame, cursor, context,1);
                RedirectionSystemSpecific = ieRedirectionSystemSpecific;
            }
            finally
            {
                cursor.PopBitLimit();
            }

            //Handle positions and lengths of error sections and errors even
            //if decoding failed in some place
            IeConditionalCrc30Bits ieCrc30Bits = new IeConditionalCrc30Bits();
            ieCrc30Bits.Decode(frame, cursor, context);
            CRC = ieCrc30Bits;
        }

        #region Ser_TagINCL_REDIRECT_P_REV_INCL
        /// <summary> 
        /// TagINCL_REDIRECT_P_REV_INCL 
        /// </summary>
        /// <remarks>
        /// <para>EXCL_P_REV_IND</para>
        /// <para>REDIRECT_P_MIN</para>
        /// <para>REDIRECT_P_MAX</para>
        /// </remarks> 
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_REDIRECT_P_REV_INCL
        {
            byte _exclPRevInd;
            byte _redirectPMin;
            byte _redirectPMax;

            /// <summary>
            /// EXCL_P_REV_IND 
            /// </summary>
            public byte EXCL_P_REV_IND
            {
                get { return _exclPRevInd; }
                internal set { _exclPRevInd = value; }
            }

            /// <summary>
            /// REDIRECT_P_MIN 
            /// </summary>
            public byte REDIRECT_P_MIN
            {
                get { return _redirectPMin; }
                internal set { _redirectPMin = value; }
            }

            /// <summary>
            /// REDIRECT_P_MAX 
            /// </summary>
            public byte REDIRECT_P_MAX
            {
                get { return _redirectPMax; }
                internal set { _redirectPMax = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                EXCL_P_REV_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                REDIRECT_P_MIN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                REDIRECT_P_MAX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

        }
        #endregion
    }
}
