/*
 * Decodes a length-prefixed octet string: a 6-bit count comes first, then that many bytes follow
 * in the frame, and the result is exposed as a read-only byte collection. Until Decode has run,
 * the getter returns an empty collection rather than null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE GSM_MS_RadioAccessCapability
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGSM_MS_RadioAccessCapability
    {
        /// <summary>
        /// Backing field that stays null until Decode or the internal setter assigns it; the public
        /// getter covers the null case by substituting an empty list.
        /// </summary>
        private ReadOnlyCollection<byte> m__OctetStringArray_GSM_MS_RadioAccessCapability;
        public byte _OctetStringSize_GSM_MS_RadioAccessCapability { get; internal set; }
        public ReadOnlyCollection<byte> _OctetStringArray_GSM_MS_RadioAccessCapability { get { if (m__OctetStringArray_GSM_MS_RadioAccessCapability == null) { m__OctetStringArray_GSM_MS_RadioAccessCapability = new ReadOnlyCollection<byte>( new List<byte>()); } return m__OctetStringArray_GSM_MS_RadioAccessCapability;} internal set{ m__OctetStringArray_GSM_MS_RadioAccessCapability = value;}}
        /// <summary>
        /// Decodes a IeGSM_MS_RadioAccessCapability
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 6-bit field holds the count minus one, so raw 0 gives 1 octet and raw 63 gives
            // 64, and the range 1 to 64 fits in a byte.
            _OctetStringSize_GSM_MS_RadioAccessCapability = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            int ___OctetStringArray_GSM_MS_RadioA_1_count_ = (64 <= _OctetStringSize_GSM_MS_RadioAccessCapability) ? 64 : _OctetStringSize_GSM_MS_RadioAccessCapability;
            List<byte> vars_OctetStringArray_GSM_MS_RadioAccessCapability = new List<byte>(___OctetStringArray_GSM_MS_RadioA_1_count_);
            // Both limits are checked, so at most 64 bytes are read; each pass takes the next byte
            // from the shared cursor, which ends just past the string.
            for (int _loopCount = 0; (_loopCount < 64) && (_loopCount < _OctetStringSize_GSM_MS_RadioAccessCapability); _loopCount += 1)
            {
                var vartmp_OctetStringArray_GSM_MS_RadioAccessCapability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                vars_OctetStringArray_GSM_MS_RadioAccessCapability.Add(vartmp_OctetStringArray_GSM_MS_RadioAccessCapability);
            }
            this._OctetStringArray_GSM_MS_RadioAccessCapability = new ReadOnlyCollection<byte>(vars_OctetStringArray_GSM_MS_RadioAccessCapability);
        }
    }
}
