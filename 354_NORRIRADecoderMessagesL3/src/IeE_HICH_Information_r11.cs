using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.6.28.3 IE "E-HICH_Information_r11".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_HICH_Information_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_HICH_ChannelisationCode channelisationCode { get; internal set; }
        public IeE_HICH_RGCH_SignatureSequence signatureSequence { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public IeE_HICH_RGCH_SignatureSequence OptionalsecondarySignatureSequence { get; internal set; }
        /// <summary>
        /// Decodes the ASN.1 encoded frame at the specified offset (cursor).
        /// All values are left in their ASN.1 value range. For example, an
        /// INTEGER in the range (8..16) is left -8, which means that the entire
        /// 0-8 range is representable. You need to interpret the values against
        /// their ASN.1 types.
        /// </summary>
        /// <param name="frame">The encoded bit and byte values.</param>
        /// <param name="cursor">The bit offset at which to decode. Advanced to after the end of this value.</param>
        /// <param name="context">Table decoders and other configuration.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _bitmapIeE_HICH_Information_r11 = new IeAsn1OptionalBitmap();
            _bitmapIeE_HICH_Information_r11.Decode (frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _bitmapIeE_HICH_Information_r11;
            IeE_HICH_ChannelisationCode _ie_channelisationCode = new IeE_HICH_ChannelisationCode();
            _ie_channelisationCode.Decode (frame, cursor, context);
            this.channelisationCode = _ie_channelisationCode;
            IeE_HICH_RGCH_SignatureSequence _ie_signatureSequence = new IeE_HICH_RGCH_SignatureSequence();
            _ie_signatureSequence.Decode (frame, cursor, context);
            this.signatureSequence = _ie_signatureSequence;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_HICH_RGCH_SignatureSequence _ie_secondarySignatureSequence = new IeE_HICH_RGCH_SignatureSequence();
                _ie_secondarySignatureSequence.Decode (frame, cursor, context);
                this.OptionalsecondarySignatureSequence = _ie_secondarySignatureSequence;
            }
        }
    }
}
