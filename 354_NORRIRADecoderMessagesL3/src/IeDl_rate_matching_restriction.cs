namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeDl_rate_matching_restriction contains PDU/IE class representation for the asn.1 Information Element Dl_rate_matching_restriction.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDl_rate_matching_restriction
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// OptionalrestrictedTrCH_InfoList.
        /// </summary>
        public IeRestrictedTrCH_InfoList OptionalrestrictedTrCH_InfoList { get; internal set; }

        /// <summary>
        /// This method is used to decode IeDl_rate_matching_restriction from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _bitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _bitmapOfOptionalFlags_;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRestrictedTrCH_InfoList _optionalrestrictedTrCH_InfoList_ = new IeRestrictedTrCH_InfoList();
                _optionalrestrictedTrCH_InfoList_.Decode(frame, cursor, context);
                this.OptionalrestrictedTrCH_InfoList = _optionalrestrictedTrCH_InfoList_;
            }
        }
    }
    }
