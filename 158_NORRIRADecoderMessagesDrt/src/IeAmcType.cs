using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAmcType
    {
        #region Members
        private uint _amc;

        public uint AMC
        {
            get
            {
                return _amc;
            }

          internal  set
            {
                _amc = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AMC = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
