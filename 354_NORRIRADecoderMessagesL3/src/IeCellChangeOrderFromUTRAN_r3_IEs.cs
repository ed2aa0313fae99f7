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
    public class IeCellChangeOrderFromUTRAN_r3_IEs  
    {

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}

		public IeIntegrityProtectionModeInfo Optionaldummy  {get; internal set;} 

		public IeActivationTime OptionalactivationTime  {get; internal set;} 

		public IeRAB_InformationList Optionalrab_InformationList  {get; internal set;} 

		public IeInterRAT_TargetCellDescription interRAT_TargetCellDescription {get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);	// 3 := Count of optional parameters

			this.rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			this.rrc_TransactionIdentifier.Decode(frame, cursor, context);			// Normal Non-Optional Field

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))			// Optional parameter index = 0.
			{
				this.Optionaldummy = new IeIntegrityProtectionModeInfo();
				this.Optionaldummy.Decode(frame, cursor, context);			// Optional Field
			}

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))			// Optional parameter index = 1.
			{
				this.OptionalactivationTime = new IeActivationTime();
				this.OptionalactivationTime.Decode(frame, cursor, context);			// Optional Field
			}

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))			// Optional parameter index = 2.
			{
				this.Optionalrab_InformationList = new IeRAB_InformationList();
				this.Optionalrab_InformationList.Decode(frame, cursor, context);			// Optional Field
			}

			this.interRAT_TargetCellDescription = new IeInterRAT_TargetCellDescription();
			this.interRAT_TargetCellDescription.Decode(frame, cursor, context);			// Normal Non-Optional Field

		}

} // End of class

}
