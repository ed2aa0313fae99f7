using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRangingType
    {
        #region Members
        private uint _ranging;

        public uint RANGING
        {
            get
            {
                return _ranging;
            }

          internal  set
            {
                _ranging = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RANGING = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
