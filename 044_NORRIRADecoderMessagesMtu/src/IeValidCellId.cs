using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeValidCellId
    {
        private ushort _RNCCellId;
        private ushort _CellId;

        public ushort RNCCellId
        {
            get
            {
                return _RNCCellId;
            }
            internal set
            {
                _RNCCellId = value;
            }
        }

        public ushort CellId
        {
            get
            {
                return _CellId;
            }
            internal set
            {
                _CellId = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, uint cellIdRaw)
        {
            RNCCellId = (ushort)((cellIdRaw & (uint)0xFFFF0000) >> 16);
            CellId = (ushort)((cellIdRaw & (uint)0x0000FFFF) >> 0);
        }
    }
}
