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
	public class IePRACH_PreambleForEnhancedUplink
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeAvailableSignatures OptionalavailableSignatures { get; internal set; }
		public byte e_ai_Indication { get; internal set; }
		public IePreambleScramblingCodeWordNumber OptionalpreambleScramblingCodeWordNumber { get; internal set; }
		public IeAvailableSubChannelNumbers OptionalavailableSubChannelNumbers { get; internal set; }
		public IePRACH_Partitioning_r7 Optionalprach_Partitioning { get; internal set; }
		public IePersistenceScalingFactorList OptionalpersistenceScalingFactorList { get; internal set; }
		public IeAC_To_ASC_MappingTable Optionalac_To_ASC_MappingTable { get; internal set; }
		public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }
		public IeConstantValue OptionalconstantValue { get; internal set; }
		public IePRACH_PowerOffset Optionalprach_PowerOffset { get; internal set; }
		public IeRACH_TransmissionParameters Optionalrach_TransmissionParameters { get; internal set; }
		public IeAICH_Info Optionalaich_Info { get; internal set; }
		public sbyte powerOffsetPp_e { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)11);
			BitmapOfOptionalFlags = asn1Bitmap;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Initialize OptionalavailableSignatures
				IeAvailableSignatures OptionalavailableSignaturesLocal = new IeAvailableSignatures();
				OptionalavailableSignaturesLocal.Decode(frame, cursor, context);
				OptionalavailableSignatures = OptionalavailableSignaturesLocal;
			}
			e_ai_Indication = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) + (byte)0);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Initialize OptionalpreambleScramblingCodeWordNumber
				IePreambleScramblingCodeWordNumber OptionalpreambleScramblingCodeWordNumberLocal = new IePreambleScramblingCodeWordNumber();
				OptionalpreambleScramblingCodeWordNumberLocal.Decode(frame, cursor, context);
				OptionalpreambleScramblingCodeWordNumber = OptionalpreambleScramblingCodeWordNumberLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				// Initialize OptionalavailableSubChannelNumbers
				IeAvailableSubChannelNumbers OptionalavailableSubChannelNumbersLocal = new IeAvailableSubChannelNumbers();
				OptionalavailableSubChannelNumbersLocal.Decode(frame, cursor, context);
				OptionalavailableSubChannelNumbers = OptionalavailableSubChannelNumbersLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				// Initialize Optionalprach_Partitioning
				IePRACH_Partitioning_r7 Optionalprach_PartitioningLocal = new IePRACH_Partitioning_r7();
				Optionalprach_PartitioningLocal.Decode(frame, cursor, context);
				Optionalprach_Partitioning = Optionalprach_PartitioningLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				// Initialize OptionalpersistenceScalingFactorList
				IePersistenceScalingFactorList OptionalpersistenceScalingFactorListLocal = new IePersistenceScalingFactorList();
				OptionalpersistenceScalingFactorListLocal.Decode(frame, cursor, context);
				OptionalpersistenceScalingFactorList = OptionalpersistenceScalingFactorListLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				// Initialize Optionalac_To_ASC_MappingTable
				IeAC_To_ASC_MappingTable Optionalac_To_ASC_MappingTableLocal = new IeAC_To_ASC_MappingTable();
				Optionalac_To_ASC_MappingTableLocal.Decode(frame, cursor, context);
				Optionalac_To_ASC_MappingTable = Optionalac_To_ASC_MappingTableLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				// Initialize OptionalprimaryCPICH_TX_Power
				IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_PowerLocal = new IePrimaryCPICH_TX_Power();
				OptionalprimaryCPICH_TX_PowerLocal.Decode(frame, cursor, context);
				OptionalprimaryCPICH_TX_Power = OptionalprimaryCPICH_TX_PowerLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				// Initialize OptionalconstantValue
				IeConstantValue OptionalconstantValueLocal = new IeConstantValue();
				OptionalconstantValueLocal.Decode(frame, cursor, context);
				OptionalconstantValue = OptionalconstantValueLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				// Initialize Optionalprach_PowerOffset
				IePRACH_PowerOffset Optionalprach_PowerOffsetLocal = new IePRACH_PowerOffset();
				Optionalprach_PowerOffsetLocal.Decode(frame, cursor, context);
				Optionalprach_PowerOffset = Optionalprach_PowerOffsetLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				// Initialize Optionalrach_TransmissionParameters
				IeRACH_TransmissionParameters Optionalrach_TransmissionParametersLocal = new IeRACH_TransmissionParameters();
				Optionalrach_TransmissionParametersLocal.Decode(frame, cursor, context);
				Optionalrach_TransmissionParameters = Optionalrach_TransmissionParametersLocal;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				// Initialize Optionalaich_Info
				IeAICH_Info Optionalaich_InfoLocal = new IeAICH_Info();
				Optionalaich_InfoLocal.Decode(frame, cursor, context);
				Optionalaich_Info = Optionalaich_InfoLocal;
			}
			powerOffsetPp_e = (sbyte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) - (byte)5);
		}
	} // End of IePRACH_PreambleForEnhancedUplink class
} // end of NORRIRA.Decoder.Messages.L3 namespace
