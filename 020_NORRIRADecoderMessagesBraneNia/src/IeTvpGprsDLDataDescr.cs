using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpGprsDLDataDescr
    {
        #region IE: TvpGprsDLDataDescr Definition

        byte m_ieLength;
        IeHexString_8bit m_data;
        public byte IELength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }
        public IeHexString_8bit data
        {
            get
            {
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }
        #endregion 
        #region Codec: TvpGprsDLDataDescr

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit getData = new IeHexString_8bit();
            getData.Decode(frame, cursor, context, (Int32) this.IELength);
            this.data = getData;
            return;
        }
        #endregion 
    }
}
