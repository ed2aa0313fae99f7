namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using MessageIdentificationAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using MessageParentAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
	using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
	using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
	using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
	using Frame = NORRIRA.DataModel.Frame;
	using Cursor = NORRIRA.DataModel.Cursor;
	using DataFrame = NORRIRA.DataModel.DataFrame;
	using ListDictionary = System.Collections.Specialized.ListDictionary;
	using Message = NORRIRA.DataModel.Message;
	using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
	using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;
	using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

	[Serializable]
	[MessageIdentificationAttribute(MessageIdentity.BraneNiaPHBlockReportDL), System.ComponentModel.DisplayName("PH Block Report DL")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageParentAttribute(316, typeof(TvpMessage))]
	public class TvpPhBlockReportDL : TvpMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhBlockReportDL));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPhBlockReportDL(identity, data);
		}

		protected TvpPhBlockReportDL(MessageIdentity identity, Frame data) : base(identity, data)
		{
			
		}
		
		IeBlockQualityTchAmrDlBase optionalTchDownlinkBase;
		public IeBlockQualityTchAmrDlBase OptionalTchDownlinkBase
		{
			get
			{
				return optionalTchDownlinkBase;
			}
			internal set
			{
				optionalTchDownlinkBase = value;
			}
		}

		IeBlockQualityFrameNr optionalFrameNumber;
		public IeBlockQualityFrameNr OptionalFrameNumber
		{
			get
			{
				return optionalFrameNumber;
			}
			internal set
			{
				optionalFrameNumber = value;
			}
		}

		IeBlockQualityNativeFrameNr optionalNativeFrameNumber;
		public IeBlockQualityNativeFrameNr OptionalNativeFrameNumber
		{
			get
			{
				return optionalNativeFrameNumber;
			}
			internal set
			{
				optionalNativeFrameNumber = value;
			}
		}

		IeBlockQualityTchAmrCmc optionalAmrCmc;
		public IeBlockQualityTchAmrCmc OptionalAmrCmc
		{
			get
			{
				return optionalAmrCmc;
			}
			internal set
			{
				optionalAmrCmc = value;
			}
		}

		IeBlockQualityTchAmrCmi optionalAmrCmi;
		public IeBlockQualityTchAmrCmi OptionalAmrCmi
		{
			get
			{
				return optionalAmrCmi;
			}
			internal set
			{
				optionalAmrCmi = value;
			}
		}

		IeBlockQualityTchAmrBlTypeOpFDl optionalAmrFullRateBlockType;
		public IeBlockQualityTchAmrBlTypeOpFDl OptionalAmrFullRateBlockType
		{
			get
			{
				return optionalAmrFullRateBlockType;
			}
			internal set
			{
				optionalAmrFullRateBlockType = value;
			}
		}

		IeBlockQualityTchAmrBlTypeOpHDl optionalAmrHalfRateBlockType;
		public IeBlockQualityTchAmrBlTypeOpHDl OptionalAmrHalfRateBlockType
		{
			get
			{
				return optionalAmrHalfRateBlockType;
			}
			internal set
			{
				optionalAmrHalfRateBlockType = value;
			}
		}

		IeBlockQualityTchAmrCIFiltered optionalAmrCi;
		public IeBlockQualityTchAmrCIFiltered OptionalAmrCi
		{
			get
			{
				return optionalAmrCi;
			}
			internal set
			{
				optionalAmrCi = value;
			}
		}

		IeBlockRptDlTchNonAmrSpeechFrameTypes optionalTchNonAmrSpeechFrameTypes;
		public IeBlockRptDlTchNonAmrSpeechFrameTypes OptionalTchNonAmrSpeechFrameTypes
		{
			get
			{
				return optionalTchNonAmrSpeechFrameTypes;
			}
			internal set
			{
				optionalTchNonAmrSpeechFrameTypes = value;
			}
		}

		IeBlockRptAmrWbCmc optionalAmrWbCmc;
		public IeBlockRptAmrWbCmc OptionalAmrWbCmc
		{
			get
			{
				return optionalAmrWbCmc;
			}
			internal set
			{
				optionalAmrWbCmc = value;
			}
		}

		IeBlockRptAmrWbCmi optionalAmrWbCmi;
		public IeBlockRptAmrWbCmi OptionalAmrWbCmi
		{
			get
			{
				return optionalAmrWbCmi;
			}
			internal set
			{
				optionalAmrWbCmi = value;
			}
		}

		IeBlockQualityBep optionalTchBep;
		public IeBlockQualityBep OptionalTchBep
		{
			get
			{
				return optionalTchBep;
			}
			internal set
			{
				optionalTchBep = value;
			}
		}

		IeBlockQualityPdchDlBase optionalPdchBase;
		public IeBlockQualityPdchDlBase OptionalPdchBase
		{
			get
			{
				return optionalPdchBase;
			}
			internal set
			{
				optionalPdchBase = value;
			}
		}

		IeBlockQualityPdchCS optionalPdchCodingScheme;
		public IeBlockQualityPdchCS OptionalPdchCodingScheme
		{
			get
			{
				return optionalPdchCodingScheme;
			}
			internal set
			{
				optionalPdchCodingScheme = value;
			}
		}

		IeBlockQualityPdchBlTypeOpD optionalPdchBlTypeOption;
		public IeBlockQualityPdchBlTypeOpD OptionalPdchBlTypeOption
		{
			get
			{
				return optionalPdchBlTypeOption;
			}
			internal set
			{
				optionalPdchBlTypeOption = value;
			}
		}

		IeBlockQualityBep optionalPdchBep;
		public IeBlockQualityBep OptionalPdchBep
		{
			get
			{
				return optionalPdchBep;
			}
			internal set
			{
				optionalPdchBep = value;
			}
		}

		IeBlockQualityPdchBlockInfo optionalPdchDlBlockInfo;
		public IeBlockQualityPdchBlockInfo OptionalPdchDlBlockInfo
		{
			get
			{
				return optionalPdchDlBlockInfo;
			}
			internal set
			{
				optionalPdchDlBlockInfo = value;
			}
		}

		IeBlockQualityDlBcchBase optionalBcchBase;
		public IeBlockQualityDlBcchBase OptionalBcchBase
		{
			get
			{
				return optionalBcchBase;
			}
			internal set
			{
				optionalBcchBase = value;
			}
		}


		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		
			bool decodingError = false;

			while (!decodingError)
			{
				// Tag: 0
				if (OptionalTchDownlinkBase == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IeBlockQualityTchAmrDlBase temp = new IeBlockQualityTchAmrDlBase();
					temp.Decode(frame, cursor, context);
					OptionalTchDownlinkBase = temp;
					continue;
				}
				// Tag: 10
				if (OptionalFrameNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
				{
					IeBlockQualityFrameNr temp = new IeBlockQualityFrameNr();
					temp.Decode(frame, cursor, context);
					OptionalFrameNumber = temp;
					continue;
				}
				// Tag: 11
				if (OptionalNativeFrameNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
				{
					IeBlockQualityNativeFrameNr temp = new IeBlockQualityNativeFrameNr();
					temp.Decode(frame, cursor, context);
					OptionalNativeFrameNumber = temp;
					continue;
				}
				// Tag: 20
				if (OptionalAmrCmc == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20))
				{
					IeBlockQualityTchAmrCmc temp = new IeBlockQualityTchAmrCmc();
					temp.Decode(frame, cursor, context);
					OptionalAmrCmc = temp;
					continue;
				}
				// Tag: 21
				if (OptionalAmrCmi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21))
				{
					IeBlockQualityTchAmrCmi temp = new IeBlockQualityTchAmrCmi();
					temp.Decode(frame, cursor, context);
					OptionalAmrCmi = temp;
					continue;
				}
				// Tag: 22
				if (OptionalAmrFullRateBlockType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 22))
				{
					IeBlockQualityTchAmrBlTypeOpFDl temp = new IeBlockQualityTchAmrBlTypeOpFDl();
					temp.Decode(frame, cursor, context);
					OptionalAmrFullRateBlockType = temp;
					continue;
				}
				// Tag: 23
				if (OptionalAmrHalfRateBlockType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23))
				{
					IeBlockQualityTchAmrBlTypeOpHDl temp = new IeBlockQualityTchAmrBlTypeOpHDl();
					temp.Decode(frame, cursor, context);
					OptionalAmrHalfRateBlockType = temp;
					continue;
				}
				// Tag: 24
				if (OptionalAmrCi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 24))
				{
					IeBlockQualityTchAmrCIFiltered temp = new IeBlockQualityTchAmrCIFiltered();
					temp.Decode(frame, cursor, context);
					OptionalAmrCi = temp;
					continue;
				}
				// Tag: 26
				if (OptionalTchNonAmrSpeechFrameTypes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 26))
				{
					IeBlockRptDlTchNonAmrSpeechFrameTypes temp = new IeBlockRptDlTchNonAmrSpeechFrameTypes();
					temp.Decode(frame, cursor, context);
					OptionalTchNonAmrSpeechFrameTypes = temp;
					continue;
				}
				// Tag: 27
				if (OptionalAmrWbCmc == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27))
				{
					IeBlockRptAmrWbCmc temp = new IeBlockRptAmrWbCmc();
					temp.Decode(frame, cursor, context);
					OptionalAmrWbCmc = temp;
					continue;
				}
				// Tag: 28
				if (OptionalAmrWbCmi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28))
				{
					IeBlockRptAmrWbCmi temp = new IeBlockRptAmrWbCmi();
					temp.Decode(frame, cursor, context);
					OptionalAmrWbCmi = temp;
					continue;
				}

				// Tag: 29
				if (OptionalTchBep == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29))
				{
					IeBlockQualityBep temp = new IeBlockQualityBep();
					temp.Decode(frame, cursor, context);
					OptionalTchBep = temp;
					continue;
				}

				// Tag: 1
				if (OptionalPdchBase == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeBlockQualityPdchDlBase temp = new IeBlockQualityPdchDlBase();
					temp.Decode(frame, cursor, context);
					OptionalPdchBase = temp;
					continue;
				}

				// Tag: 30
				if (OptionalPdchCodingScheme == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30))
				{
					IeBlockQualityPdchCS temp = new IeBlockQualityPdchCS();
					temp.Decode(frame, cursor, context);
					OptionalPdchCodingScheme = temp;
					continue;
				}

				// Tag: 32
				if (OptionalPdchBlTypeOption == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
				{
					IeBlockQualityPdchBlTypeOpD temp = new IeBlockQualityPdchBlTypeOpD();
					temp.Decode(frame, cursor, context);
					OptionalPdchBlTypeOption = temp;
					continue;
				}

				// Tag: 33
				if (OptionalPdchBep == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33))
				{
					IeBlockQualityBep temp = new IeBlockQualityBep();
					temp.Decode(frame, cursor, context);
					OptionalPdchBep = temp;
					continue;
				}

				// Tag: 34
				if (OptionalPdchDlBlockInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 34))
				{
					IeBlockQualityPdchBlockInfo temp = new IeBlockQualityPdchBlockInfo();
					temp.Decode(frame, cursor, context);
					OptionalPdchDlBlockInfo = temp;
					continue;
				}

				// Tag: 40
				if (OptionalBcchBase == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 40))
				{
					IeBlockQualityDlBcchBase temp = new IeBlockQualityDlBcchBase();
					temp.Decode(frame, cursor, context);
					OptionalBcchBase = temp;
					continue;
				}

				decodingError = true;
			}
		}

		#region Convenience methods

		public bool IsPdchBlockUsed(int blockIndex)
		{
			bool blockHasReceivedData = false;
			if (null != this.OptionalPdchDlBlockInfo)
			{
				if (blockIndex < this.OptionalPdchDlBlockInfo.InfoArray.Count)
				{
					IeBlockQualityPdchBlockInfo.InfoArrayElement info = this.OptionalPdchDlBlockInfo.InfoArray[blockIndex];
					if (info.RF_IND != 0)
					{
						if ((null != this.OptionalPdchBlTypeOption) && (blockIndex < this.OptionalPdchBlTypeOption.BlockTypeOptionArray.Count) && (this.OptionalPdchBlTypeOption.BlockTypeOptionArray[blockIndex] == 1))
						{
							blockHasReceivedData = true;
						}
					}
				}
			}
			else if (null != this.OptionalPdchBase) 
			{
				if ((null != this.OptionalPdchBase.Optionalblock) && (blockIndex < this.OptionalPdchBase.Optionalblock.Count))
				{
					blockHasReceivedData = true;
					if ((this.OptionalPdchBase.Optionalblock[blockIndex].BFI == 1) && (this.OptionalPdchBase.Optionalblock[blockIndex].nrOfBitErrors > 30))
					{
						blockHasReceivedData = false;
					}
				}
			}
			else if (null != this.OptionalPdchCodingScheme)
			{
				if ((this.OptionalPdchCodingScheme.CSBlockArray.Count > blockIndex) && this.OptionalPdchCodingScheme.CSBlockArray[blockIndex] < 13)
				{
					blockHasReceivedData = true;
				}
			}
			if ((null != this.OptionalPdchBlTypeOption) && (blockIndex < this.OptionalPdchBlTypeOption.BlockTypeOptionArray.Count) && (this.OptionalPdchBlTypeOption.BlockTypeOptionArray[blockIndex] != 1))
			{
				blockHasReceivedData = false;
			}
			return blockHasReceivedData;
		}

		#endregion Convenience methods
	}
}
