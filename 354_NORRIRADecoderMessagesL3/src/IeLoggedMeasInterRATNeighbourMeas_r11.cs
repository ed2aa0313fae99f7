using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInterRATNeighbourMeas_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeLoggedMeasEUTRAFreqList_r11 OptionalloggedMeasEUTRAFreqList
        {
            get;
            internal set;
        }

        public IeLoggedMeasGSMNeighbourCellsList OptionalloggedMeasGSMNeighbourCellsList
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeLoggedMeasEUTRAFreqList_r11 localOptionalloggedMeasEUTRAFreqList = new IeLoggedMeasEUTRAFreqList_r11();
                localOptionalloggedMeasEUTRAFreqList.Decode(frame, cursor, context);
                OptionalloggedMeasEUTRAFreqList = localOptionalloggedMeasEUTRAFreqList;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeLoggedMeasGSMNeighbourCellsList localOptionalloggedMeasGSMNeighbourCellsList = new IeLoggedMeasGSMNeighbourCellsList();
                localOptionalloggedMeasGSMNeighbourCellsList.Decode(frame, cursor, context);
                OptionalloggedMeasGSMNeighbourCellsList = localOptionalloggedMeasGSMNeighbourCellsList;
            }
        }
    }
}
