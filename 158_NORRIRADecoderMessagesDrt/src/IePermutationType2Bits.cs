using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePermutationType2Bits
    {
        #region Members
        private uint _permutation;

        public uint PERMUTATION
        {
            get
            {
                return _permutation;
            }

          internal  set
            {
                _permutation = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PERMUTATION = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
