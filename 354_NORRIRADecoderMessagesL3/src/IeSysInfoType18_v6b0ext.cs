using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType18_v6b0ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IePLMNIdentitiesOfNeighbourCells OptionalidleModePLMNIdentitiesSIB11bis { get; internal set; }
        public IePLMNIdentitiesOfNeighbourCells OptionalconnectedModePLMNIdentitiesSIB11bis { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
var item_BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
BitmapOfOptionalFlags = item_BitmapOfOptionalFlags;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
var item_idleModePLMNIdentitiesSIB11bis = new IePLMNIdentitiesOfNeighbourCells();
item_idleModePLMNIdentitiesSIB11bis.Decode(frame, cursor, context);
OptionalidleModePLMNIdentitiesSIB11bis = item_idleModePLMNIdentitiesSIB11bis;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
var item_connectedModePLMNIdentitiesSIB11bis = new IePLMNIdentitiesOfNeighbourCells();
item_connectedModePLMNIdentitiesSIB11bis.Decode(frame, cursor, context);
OptionalconnectedModePLMNIdentitiesSIB11bis = item_connectedModePLMNIdentitiesSIB11bis;
}
}
        }
    }
}
