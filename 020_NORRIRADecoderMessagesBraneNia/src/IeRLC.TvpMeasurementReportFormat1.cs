using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_TvpMeasurementReportFormat1
    {
        #region Fields

        private global::System.UInt16 mUarfcnDl;
        
        private global::System.SByte mUtraCarrierRssi;
        #endregion
        #region Properties

        public global::System.UInt16 UarfcnDl
        {
            get
            {
                return mUarfcnDl;
            }
            
            internal set
            {
                mUarfcnDl = value;
            }
        }

        public global::System.SByte UtraCarrierRssi
        {
            get
            {
                return mUtraCarrierRssi;
            }
            
            internal set
            {
                mUtraCarrierRssi = value;
            }
        }
        #endregion

        #region Public Functions
        public void Decode(DataFrame frame, 
                    Cursor cursor,
                    DecoderContext context)
        {
            
            this.UarfcnDl = frame.Data.ToUInt16BigEndian(cursor);
            if (this.UarfcnDl > 16383) 
                context.AddRangeFaultWarning("UarfcnDl",  this.UarfcnDl, "0-16383",cursor.BitPosition -16,cursor.BitPosition-1);

            this.UtraCarrierRssi = frame.Data.ToSByteBigEndian(cursor);
            
        }
        #endregion
    }
}
