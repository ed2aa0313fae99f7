using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// LTE-RRC:IE-CarrierFreqEUTRA-v9e0
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCarrierFreqEUTRA_v9e0
    {
        /// <summary>
        /// BitmapOfOptionalFlags
        /// </summary>
        IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        /// <summary>
        /// Attribute      : BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// dl-CarrierFreq-v9e0
        /// </summary>
        IeARFCN_ValueEUTRA_r9 dlCarrierFreq;
        /// <summary>
        /// Attribute      : dl-CarrierFreq-v9e0
        /// </summary>
        public IeARFCN_ValueEUTRA_r9 dl_CarrierFreq_v9e0
        {
            get
            {
                return this.dlCarrierFreq;
            }
            internal set
            {
                this.dlCarrierFreq = value;
            }
        }

        /// <summary>
        /// ul-CarrierFreq-v9e0
        /// </summary>
        IeARFCN_ValueEUTRA_r9 ulCarrierFreq;
        /// <summary>
        /// Attribute      : Optionalul-CarrierFreq-v9e0
        /// ReflectionName : ul-CarrierFreq-v9e0
        /// </summary>
        public IeARFCN_ValueEUTRA_r9 Optionalul_CarrierFreq_v9e0
        {
            get
            {
                return this.ulCarrierFreq;
            }
            internal set
            {
                this.ulCarrierFreq = value;
            }
        }

        /// <summary>
        /// DecodeFrame Function
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap_ = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap_;
            IeARFCN_ValueEUTRA_r9 ieARFCN_ValueEUTRA_r = new IeARFCN_ValueEUTRA_r9();
            ieARFCN_ValueEUTRA_r.Decode(frame, cursor, context);
            this.dl_CarrierFreq_v9e0 = ieARFCN_ValueEUTRA_r;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeARFCN_ValueEUTRA_r9 ieARFCN_ValueEUTRA_r2 = new IeARFCN_ValueEUTRA_r9();
                ieARFCN_ValueEUTRA_r2.Decode(frame, cursor, context);
                this.Optionalul_CarrierFreq_v9e0 = ieARFCN_ValueEUTRA_r2;
            }
        }

        /// <summary>
        /// IeCarrierFreqEUTRA_v9e0 Constructor
        /// </summary>
        public IeCarrierFreqEUTRA_v9e0()
        {
        }
    }
}
