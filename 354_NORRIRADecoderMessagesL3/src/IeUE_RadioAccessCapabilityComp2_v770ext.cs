using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RadioAccessCapabilityComp2_v770ext
	{
		// OccurrenceDescriptorBits: 0
		// IsOptionalContainer: True
		// Asn1OptionalBitmap: 9..9
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeHSDSCH_physical_layer_category_ext Optionalhsdsch_physical_layer_category_ext { get; internal set; } // Optional
		public IeDummyIE Optionaledch_PhysicalLayerCategory_extension { get; internal set; } // Optional
		public IeDummyIE OptionalhsscchlessHsdschOperation { get; internal set; } // Optional
		public IeDummyIE OptionalenhancedFdpch { get; internal set; } // Optional
		public IeDummyIE OptionalhsdschReception_CellFach { get; internal set; } // Optional
		public IeDummyIE OptionalhsdschReception_CellUraPch { get; internal set; } // Optional
		public IeDummyIE OptionaldiscontinuousDpcchTransmission { get; internal set; } // Optional
		public IeDummyIE OptionalslotFormat4 { get; internal set; } // Optional
		public IePDCP_Capability_v770ext Optionalpdcp_Capability { get; internal set; } // Optional
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
			Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 9);
			BitmapOfOptionalFlags = Asn1Octect1OptionalBitmap;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeHSDSCH_physical_layer_category_ext Optionalhsdsch_physical_layer_category_extTemp = new IeHSDSCH_physical_layer_category_ext();
				Optionalhsdsch_physical_layer_category_extTemp.Decode(frame, cursor, context);
				Optionalhsdsch_physical_layer_category_ext = Optionalhsdsch_physical_layer_category_extTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDummyIE Optionaledch_PhysicalLayerCategory_extensionTemp = new IeDummyIE();
				Optionaledch_PhysicalLayerCategory_extensionTemp.Decode(frame, cursor, context);
				Optionaledch_PhysicalLayerCategory_extension = Optionaledch_PhysicalLayerCategory_extensionTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeDummyIE OptionalhsscchlessHsdschOperationTemp = new IeDummyIE();
				OptionalhsscchlessHsdschOperationTemp.Decode(frame, cursor, context);
				OptionalhsscchlessHsdschOperation = OptionalhsscchlessHsdschOperationTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeDummyIE OptionalenhancedFdpchTemp = new IeDummyIE();
				OptionalenhancedFdpchTemp.Decode(frame, cursor, context);
				OptionalenhancedFdpch = OptionalenhancedFdpchTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeDummyIE OptionalhsdschReception_CellFachTemp = new IeDummyIE();
				OptionalhsdschReception_CellFachTemp.Decode(frame, cursor, context);
				OptionalhsdschReception_CellFach = OptionalhsdschReception_CellFachTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeDummyIE OptionalhsdschReception_CellUraPchTemp = new IeDummyIE();
				OptionalhsdschReception_CellUraPchTemp.Decode(frame, cursor, context);
				OptionalhsdschReception_CellUraPch = OptionalhsdschReception_CellUraPchTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeDummyIE OptionaldiscontinuousDpcchTransmissionTemp = new IeDummyIE();
				OptionaldiscontinuousDpcchTransmissionTemp.Decode(frame, cursor, context);
				OptionaldiscontinuousDpcchTransmission = OptionaldiscontinuousDpcchTransmissionTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeDummyIE OptionalslotFormat4Temp = new IeDummyIE();
				OptionalslotFormat4Temp.Decode(frame, cursor, context);
				OptionalslotFormat4 = OptionalslotFormat4Temp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IePDCP_Capability_v770ext Optionalpdcp_CapabilityTemp = new IePDCP_Capability_v770ext();
				Optionalpdcp_CapabilityTemp.Decode(frame, cursor, context);
				Optionalpdcp_Capability = Optionalpdcp_CapabilityTemp;
			}
		}
	}
}
