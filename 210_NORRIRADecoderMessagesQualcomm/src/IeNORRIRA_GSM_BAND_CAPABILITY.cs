using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeNORRIRA_GSM_BAND_CAPABILITY
    {
        public uint GSM_BAND_CAPABILITY
        {
            get
            {
                return m_GSM_BAND_CAPABILITY;
            }
            internal set
            {
                m_GSM_BAND_CAPABILITY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            GSM_BAND_CAPABILITY = frame.Data.ToUInt32LittleEndian(cursor);
        }

        private uint m_GSM_BAND_CAPABILITY;
    }
}
