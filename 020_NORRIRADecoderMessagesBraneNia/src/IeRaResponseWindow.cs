using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRaResponseWindow
    {
        #region Fields (4) 

        private byte length;
        private byte ttiCount;
        private byte raWindowValue;
        private byte expired;

        #endregion Fields 

        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }

        public byte TtiCount
        {
            get
            {
                return ttiCount;
            }
            internal set
            {
                ttiCount = value;
            }
        }

        public byte RaWindowValue
        {
            get
            {
                return raWindowValue;
            }
            internal set
            {
                raWindowValue = value;
            }
        }

        public byte Expired
        {
            get
            {
                return expired;
            }
            internal set
            {
                expired = value;
            }
        }

        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Decode IE Buffer
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TtiCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RaWindowValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RaWindowValue < 2 || this.RaWindowValue > 10)
            {
                context.AddRangeFaultWarning(Constants.ErrorIE.VALUE_OUTSIDE_DEFINED_RANGE, this.RaWindowValue, "RA Response Window", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.Expired = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
        #endregion Methods 
    }
}
