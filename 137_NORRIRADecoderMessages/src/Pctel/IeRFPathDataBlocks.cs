using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRFPathDataBlocks
    {
        UInt32 timeOffset;
        UInt16 delaySpread;
        Int16 rS_RQ_x100;
        Int16 rS_RP_x100;
        Int16 rS_CINR_x100;

        /// <summary>
        /// Returns the value of the TimeOffset field of the message.
        /// Concatenation of time offsets from each DCE, ordered within this UInt32 from the lowest to the highest DCE active .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public UInt32 TimeOffset
        {
            get { return this.timeOffset; }
            internal set { this.timeOffset = value; }
        }

        /// <summary>
        /// Returns the value of the DelaySpread field of the message.
        /// Concatenation of delay spread from each DCE, ordered within this UInt16 from the lowest to the highest DCE active.
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public UInt16 DelaySpread
        {
            get { return this.delaySpread; }
            internal set { this.delaySpread = value; }
        }

        /// <summary>
        /// Returns the value of the RS_RQ_x100 field of the message.
        /// Concatenation of RSRQ from each DCE in dB x 100, ordered within this Int16 from the lowest to the highest DCE active .
        /// </summary>
        public Int16 RS_RQ_x100
        {
            get { return this.rS_RQ_x100; }
            internal set { this.rS_RQ_x100 = value; }
        }

        /// <summary>
        /// Returns the value of the RS_RP_x100 field of the message.
        /// Concatenation of RSRP from each DCE in dB x 100, ordered within this Int16 from the lowest to the highest DCE active.
        /// </summary>
        public Int16 RS_RP_x100
        {
            get { return this.rS_RP_x100; }
            internal set { this.rS_RP_x100 = value; }
        }

        /// <summary>
        /// Returns the value of the RS_CINR_x100 field of the message.
        /// Concatenation of CINR from each DCE in dB x 100, ordered within this Int16 from the lowest to the highest DCE active.
        /// </summary>
        public Int16 RS_CINR_x100
        {
            get { return this.rS_CINR_x100; }
            internal set { this.rS_CINR_x100 = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            TimeOffset = frame.Data.ToUInt32LittleEndian(cursor);
            DelaySpread = frame.Data.ToUInt16LittleEndian(cursor);
            RS_RQ_x100 = frame.Data.ToInt16LittleEndian(cursor);
            RS_RP_x100 = frame.Data.ToInt16LittleEndian(cursor);
            RS_CINR_x100 = frame.Data.ToInt16LittleEndian(cursor);
        }
    }
}
