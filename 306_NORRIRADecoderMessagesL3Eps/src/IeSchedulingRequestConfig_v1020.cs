using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSchedulingRequestConfig_v1020
    {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private ushort? m_Optionalsr_PUCCH_ResourceIndexP1_r10;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }

        public ushort? Optionalsr_PUCCH_ResourceIndexP1_r10
        {
            get
            {
                return m_Optionalsr_PUCCH_ResourceIndexP1_r10;
            }
            internal set
            {
                m_Optionalsr_PUCCH_ResourceIndexP1_r10 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                return;
            }
            Optionalsr_PUCCH_ResourceIndexP1_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        }

        public IeSchedulingRequestConfig_v1020()
        {
        }
    }
}
