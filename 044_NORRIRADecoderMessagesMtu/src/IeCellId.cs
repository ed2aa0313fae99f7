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
    public class IeCellId
    {
        private UInt32 _CellIdRaw;
        private IeValidCellId _OptionalValidCellId;
        public UInt32 CellIdRaw
        {
            get
            {
                return _CellIdRaw;
            }
            internal set
            {
                _CellIdRaw = value;
            }
        }

        public IeValidCellId OptionalValidCellId
        {
            get
            {
                return _OptionalValidCellId;
            }
            internal set
            {
                _OptionalValidCellId = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            CellIdRaw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (CellIdRaw == (UInt32)0xFFFFFFFF)
                return;
            OptionalValidCellId = new IeValidCellId();
            OptionalValidCellId.Decode(frame, cursor, context, CellIdRaw);
        }
    }
}
