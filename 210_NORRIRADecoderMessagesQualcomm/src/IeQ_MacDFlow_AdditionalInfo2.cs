using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    // Data structure that encapsulates the decode logic for the 3G L3 message MacDFlow_AdditionalInfo2.
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_MacDFlow_AdditionalInfo2
    {
        #region Constructor.

        public IeQ_MacDFlow_AdditionalInfo2()
        {
        }

        #endregion Constructor.

        #region properties with backing fields.

        byte rlcId;
        public byte RlcId
        {
            get { return rlcId; }
            internal set { rlcId = value; }
        }

        byte chanType;
        public byte ChanType
        {
            get { return chanType; }
            internal set { chanType = value; }
        }

        byte chanMode;
        public byte ChanMode
        {
            get { return chanMode; }
            internal set { chanMode = value; }
        }

        #endregion properties with backing fields.

        #region [Decode] void Decode(DataFrame,Cursor,DecoderContext)

        // Decode the given DataFrame from the given Cursor by the rule defined for this message.
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RlcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            ChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ChanType > 5) context.AddRangeFaultWarning("Out of range", ChanType, "ChanType", cursor.BitPosition - 8, cursor.BitPosition - 1);

            ChanMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ChanMode > 3) context.AddRangeFaultWarning("Out of expected range", ChanMode, "ChanMode", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }

        #endregion [Decode] void Decode(DataFrame,Cursor,DecoderContext)
    }
}
