using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATCellInfoList_r6
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRemovedInterRATCellList removedInterRATCellList { get; internal set; }

        public IeNewInterRATCellList OptionalnewInterRATCellList { get; internal set; }
        public IeCellsForInterRATMeasList OptionalcellsForInterRATMeasList { get; internal set; }
        public IeInterRATCellInfoIndication OptionalinterRATCellInfoIndication_r6 { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            IeRemovedInterRATCellList tempremovedInterRATCellList = new IeRemovedInterRATCellList();
            tempremovedInterRATCellList.Decode(frame, cursor, context);
            removedInterRATCellList = tempremovedInterRATCellList;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeNewInterRATCellList tempnewInterRATCellList = new IeNewInterRATCellList();
                tempnewInterRATCellList.Decode(frame, cursor, context);
                OptionalnewInterRATCellList = tempnewInterRATCellList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCellsForInterRATMeasList tempcellsForInterRATMeasList = new IeCellsForInterRATMeasList();
                tempcellsForInterRATMeasList.Decode(frame, cursor, context);
                OptionalcellsForInterRATMeasList = tempcellsForInterRATMeasList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeInterRATCellInfoIndication tempinterRATCellInfoIndication_r6 = new IeInterRATCellInfoIndication();
                tempinterRATCellInfoIndication_r6.Decode(frame, cursor, context);
                OptionalinterRATCellInfoIndication_r6 = tempinterRATCellInfoIndication_r6;
            }
        }

        #endregion

    }
}
