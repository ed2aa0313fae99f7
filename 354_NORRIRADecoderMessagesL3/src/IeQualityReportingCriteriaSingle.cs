using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.6.54 IE "QualityReportingCriteriaSingle".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualityReportingCriteriaSingle
    {
        /// <summary><para>Container for 25.331 10.3.6.83 IE "TransportChannelIdentity".</para>
        /// Null if not included.</summary>
        public IeTransportChannelIdentity transportChannelIdentity { get; internal set; }

        /// <summary>10.3.6.54 Minimum value of IE 'TotalCRC' = 1</summary>
        public ushort totalCRC { get; internal set; }

        /// <summary>10.3.6.54 Minimum value of IE 'BadCRC' = 1</summary>
        public ushort badCRC { get; internal set; }

        /// <summary>10.3.6.54 Minimum value of IE 'PendingAfterTrigger' = 1</summary>
        public ushort pendingAfterTrigger { get; internal set; }
        /// <summary>
        /// Decodes the ASN.1 encoded frame at the specified offset (cursor).
        /// </summary>
        /// <param name="frame">The encoded bit and byte values.</param>
        /// <param name="cursor">The bit offset at which to decode. Advanced to after the end of this value.</param>
        /// <param name="context">Table decoders and other configuration.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTransportChannelIdentity _ie_transportChannelIdentity = new IeTransportChannelIdentity();
            _ie_transportChannelIdentity.Decode (frame, cursor, context);
            this.transportChannelIdentity = _ie_transportChannelIdentity;
    		this.totalCRC = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
    		this.badCRC = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
    		this.pendingAfterTrigger = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
        }
    }
}
