using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeInterFreqCellInfoSI_List_RSCP
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterFreqCellInfoSI_List_RSCP
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList { get;  internal set; }
        public IeNewInterFreqCellSI_List_RSCP OptionalnewInterFreqCellList { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap interFreqCellInfoSI_List_RSCPBitmapOfOptionalFlagsIe = new IeAsn1OptionalBitmap();
            interFreqCellInfoSI_List_RSCPBitmapOfOptionalFlagsIe.Decode(frame, cursor,context,2);
            BitmapOfOptionalFlags = interFreqCellInfoSI_List_RSCPBitmapOfOptionalFlagsIe;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{

	            // IeRemovedInterFreqCellList
	            IeRemovedInterFreqCellList interFreqCellInfoSI_List_RSCPOptionalremovedInterFreqCellListIe = new IeRemovedInterFreqCellList();
	            interFreqCellInfoSI_List_RSCPOptionalremovedInterFreqCellListIe.Decode(frame,cursor,context);
	            OptionalremovedInterFreqCellList = interFreqCellInfoSI_List_RSCPOptionalremovedInterFreqCellListIe;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{

	            // IeNewInterFreqCellSI_List_RSCP
	            IeNewInterFreqCellSI_List_RSCP interFreqCellInfoSI_List_RSCPOptionalnewInterFreqCellListIe = new IeNewInterFreqCellSI_List_RSCP();
	            interFreqCellInfoSI_List_RSCPOptionalnewInterFreqCellListIe.Decode(frame,cursor,context);
	            OptionalnewInterFreqCellList = interFreqCellInfoSI_List_RSCPOptionalnewInterFreqCellListIe;
			}
        }
        #endregion

    }
}
