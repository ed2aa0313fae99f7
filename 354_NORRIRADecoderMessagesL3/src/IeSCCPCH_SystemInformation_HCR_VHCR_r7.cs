using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSCCPCH_SystemInformation_HCR_VHCR_r7
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeSecondaryCCPCH_Info_HCR_VHCR_r7 secondaryCCPCH_Info { get; internal set; }
		public IeTFCS Optionaltfcs { get; internal set; }
		public IeFACH_PCH_InformationList Optionalfach_PCH_InformationList { get; internal set; }
		public IePICH_Info_HCR_VHCR_r7 Optionalpich_Info { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)3);
			BitmapOfOptionalFlags = asn1Bitmap;
			// Initialize IesecondaryCCPCH_Info
			IeSecondaryCCPCH_Info_HCR_VHCR_r7 secondaryCCPCH_InfoLocal = new IeSecondaryCCPCH_Info_HCR_VHCR_r7();
			secondaryCCPCH_InfoLocal.Decode(frame, cursor, context);
			secondaryCCPCH_Info = secondaryCCPCH_InfoLocal;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Initialize Optionaltfcs
				IeTFCS OptionaltfcsLocal = new IeTFCS();
				OptionaltfcsLocal.Decode(frame, cursor, context);
				Optionaltfcs = OptionaltfcsLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Initialize Optionalfach_PCH_InformationList
				IeFACH_PCH_InformationList Optionalfach_PCH_InformationListLocal = new IeFACH_PCH_InformationList();
				Optionalfach_PCH_InformationListLocal.Decode(frame, cursor, context);
				Optionalfach_PCH_InformationList = Optionalfach_PCH_InformationListLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				// Initialize Optionalpich_Info
				IePICH_Info_HCR_VHCR_r7 Optionalpich_InfoLocal = new IePICH_Info_HCR_VHCR_r7();
				Optionalpich_InfoLocal.Decode(frame, cursor, context);
				Optionalpich_Info = Optionalpich_InfoLocal;
			}
		}
	} // End of IeSCCPCH_SystemInformation_HCR_VHCR_r7 class
} // end of NORRIRA.Decoder.Messages.L3 namespace
