using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.6.27 IE "E-ROCH Information".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_ROCH_Information
    {
        /// <summary><para>Container for 25.331 10.3.6.27a IE "E-ROCH ChannelisationCode".</para>
        /// Null if not included.</summary>
        public IeE_ROCH_ChannelisationCode e_ROCH_ChannelisationCode { get; internal set; }

        /// <summary><para>Container for 25.331 10.3.6.27b IE "E-RNTI".</para>
        /// Null if not included.</summary>
        public IeE_RNTI e_roch_e_rnti { get; internal set; }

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
            IeE_ROCH_ChannelisationCode _ie__E_ROCH_ChannelisationCode = new IeE_ROCH_ChannelisationCode();
            _ie__E_ROCH_ChannelisationCode.Decode (frame, cursor, context);
            this.e_ROCH_ChannelisationCode = _ie__E_ROCH_ChannelisationCode;
            IeE_RNTI _ie_e_roch_e_rnti = new IeE_RNTI();
            _ie_e_roch_e_rnti.Decode (frame, cursor, context);
            this.e_roch_e_rnti = _ie_e_roch_e_rnti;
        }
    }
}
