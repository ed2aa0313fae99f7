using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFloat_32bit
    {
        #region representation
        private uint m_representation;
        public uint representation
        {
            get
            {
                return m_representation;
            }
            internal set
            {
                m_representation = value;
            }
        }
        #endregion representation

        #region Optionalvalue

        private Ievalue_x1k m_optionalvalue_x1K;
        public Ievalue_x1k Optionalvalue_x1K
        {
            get
            {
                return m_optionalvalue_x1K;
            }
            internal set
            {
                m_optionalvalue_x1K = value;
            }
        }

        #endregion 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            representation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            ValueMapper mapper;

            mapper.fValue = 0;
            mapper.iValue = representation;

            if (float.IsInfinity(mapper.fValue) == false && float.IsNaN(mapper.fValue) == false)
            {
                Ievalue_x1k tempLocal = new Ievalue_x1k();
                DataFrame tempframe = new DataFrame(BitConverter.GetBytes(representation), 4);
                Cursor tempcursor = new Cursor<byte>(tempframe.Length, false);
                tempLocal.Decode(tempframe, tempcursor, context);

                Optionalvalue_x1K = tempLocal;
            }
        }
    }
}
