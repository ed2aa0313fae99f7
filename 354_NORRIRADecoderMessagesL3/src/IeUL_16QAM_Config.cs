using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_16QAM_Config
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUL_16QAM_Settings Optionalul_16QAM_Settings { get; internal set; }
		public IeE_TFCI_TableIndex Optionale_TFCI_TableIndex { get; internal set; }
		public IeDummyIE Optionalmac_es_e_resetIndicator { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			// Optionalfield: Optionalul_16QAM_Settings
			bool Optionalul_16QAM_Settings_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (Optionalul_16QAM_Settings_Flag == true)
			{
				var temp = new IeUL_16QAM_Settings();
				temp.Decode(frame, cursor, context);
				Optionalul_16QAM_Settings = temp;
			}

			// Optionalfield: Optionale_TFCI_TableIndex
			bool Optionale_TFCI_TableIndex_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
			if (Optionale_TFCI_TableIndex_Flag == true)
			{
				var temp0 = new IeE_TFCI_TableIndex();
				temp0.Decode(frame, cursor, context);
				Optionale_TFCI_TableIndex = temp0;
			}

			// Optionalfield: Optionalmac_es_e_resetIndicator
			bool Optionalmac_es_e_resetIndicator_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2);
			if (Optionalmac_es_e_resetIndicator_Flag == true)
			{
				var temp1 = new IeDummyIE();
				temp1.Decode(frame, cursor, context);
				Optionalmac_es_e_resetIndicator = temp1;
			}
		}
	}
}
