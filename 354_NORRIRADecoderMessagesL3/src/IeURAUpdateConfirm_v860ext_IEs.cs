using System;

using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeURAUpdateConfirm_v860ext_IEs  
    {

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

		public IeH_RNTI Optionalnew_H_RNTI  {get; internal set;} 

		public IeE_RNTI OptionalnewPrimary_E_RNTI  {get; internal set;} 

		public IeDefaultConfigForCellFACH Optionaldummy  {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);	// 3 := Count of optional parameters

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))			// Optional parameter index = 0.
			{
				this.Optionalnew_H_RNTI = new IeH_RNTI();
				this.Optionalnew_H_RNTI.Decode(frame, cursor, context);			// Optional Field
			}

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))			// Optional parameter index = 1.
			{
				this.OptionalnewPrimary_E_RNTI = new IeE_RNTI();
				this.OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);			// Optional Field
			}

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))			// Optional parameter index = 2.
			{
				this.Optionaldummy = new IeDefaultConfigForCellFACH();
				this.Optionaldummy.Decode(frame, cursor, context);			// Optional Field
			}

		}

} // End of class

}
