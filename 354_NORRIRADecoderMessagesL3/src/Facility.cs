namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_Null
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {

                //BEGIN ASN_STRUCTURE
                //END ASN_STRUCTURE

            }
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_OperationCode
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
		public byte operationCode
		{
			get;
			internal set;			
		}
				
		public IeLCS_MOLRArg Optionalarg
		{
			get;
			internal set;			
		}
							
		public IeLCS_LocationNotification Optionalnotification
		{
			get;
			internal set;			
		}
							
		public IeLCS_AreaEventRequestArg OptionalareaEventRequestArg
		{
			get;
			internal set;			
		}
							
		public IeLCS_AreaEventReport OptionalareaEventReportArg
		{
			get;
			internal set;			
		}
							
		public IeLCS_AreaEventCancellation OptionalareaEventCancellationArg
		{
			get;
			internal set;			
		}
							
		public IeLCS_PeriodicLocationRequest OptionalperiodicLocationRequestArg
		{
			get;
			internal set;			
		}
							
		public IeLCS_LocationUpdate OptionallocationUpdateArg
		{
			get;
			internal set;			
		}
							
		public IeLCS_PeriodicLocationCancellation OptionalperiodicLocationCancellationArg
		{
			get;
			internal set;			
		}
								
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);

			this.operationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //BEGIN ASN_STRUCTURE
			if (this.operationCode == 115)
            {
				this.Optionalarg = new IeLCS_MOLRArg();
				this.Optionalarg.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 116)
			{
				this.Optionalnotification = new IeLCS_LocationNotification();
				this.Optionalnotification.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 114)
			{
				this.OptionalareaEventRequestArg = new IeLCS_AreaEventRequestArg();
				this.OptionalareaEventRequestArg.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 113)
			{
				this.OptionalareaEventReportArg = new IeLCS_AreaEventReport();
				this.OptionalareaEventReportArg.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 112)
			{
				this.OptionalareaEventCancellationArg = new IeLCS_AreaEventCancellation();
				this.OptionalareaEventCancellationArg.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 111)
			{
				this.OptionalperiodicLocationRequestArg = new IeLCS_PeriodicLocationRequest();
				this.OptionalperiodicLocationRequestArg.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 110)
			{
				this.OptionallocationUpdateArg = new IeLCS_LocationUpdate();
				this.OptionallocationUpdateArg.Decode(frame, cursor, context);
            }
			else if (this.operationCode == 109)
			{
				this.OptionalperiodicLocationCancellationArg = new IeLCS_PeriodicLocationCancellation();
				this.OptionalperiodicLocationCancellationArg.Decode(frame, cursor, context);
            }

			//END ASN_STRUCTURE

			if (cursor.BitsLeft > 0)
			{
				//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

				this.OptionalparameterData = new IeHexString_8bit();
				this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

				//END PIECEMEAL
			}

		}

    }
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_InvokeId
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
		public byte invokeId
		{
			get;
			internal set;			
		}
				
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {
this.invokeId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (cursor.BitsLeft > 0)
				{
					//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

					this.OptionalparameterData = new IeHexString_8bit();
					this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

					//END PIECEMEAL
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_GeneralProblem
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
		public byte problemCode
		{
			get;
			internal set;			
		}
				
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {
this.problemCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (cursor.BitsLeft > 0)
				{
					//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

					this.OptionalparameterData = new IeHexString_8bit();
					this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

					//END PIECEMEAL
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_ReturnResultComponent
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
				
		public IeFacility_InvokeId OptionalinvokeId
		{
			get;
			internal set;			
		}
							
		public IeFacility_Sequence Optionalsequence
		{
			get;
			internal set;			
		}
							
		public IeFacility_OperationCodeResult OptionaloperationCode
		{
			get;
			internal set;			
		}
								
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {

				//BEGIN PIECEMEAL SEQUENCE
                bool parsed_all_indicated_in_sequence = false;
                while (parsed_all_indicated_in_sequence == false)
                {
                    if ((this.OptionalinvokeId == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionalinvokeId = new IeFacility_InvokeId();
						this.OptionalinvokeId.Decode(frame, cursor, context);
			        }
                    else if ((this.Optionalsequence == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x30)))
					{
						this.Optionalsequence = new IeFacility_Sequence();
						this.Optionalsequence.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionaloperationCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionaloperationCode = new IeFacility_OperationCodeResult();
						this.OptionaloperationCode.Decode(frame, cursor, context);
			        }
                    else
                    {
						parsed_all_indicated_in_sequence = true;
			        }
                }
				//END PIECEMEAL SEQUENCE

				if (cursor.BitsLeft > 0)
				{
					//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

					this.OptionalparameterData = new IeHexString_8bit();
					this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

					//END PIECEMEAL
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCallingPartyBcdNumberOctet3a
    {

		public byte Ext_O3a
		{
			get;
			internal set;			
		}
		public byte PresentationIndicator
		{
			get;
			internal set;			
		}
		public byte Spare
		{
			get;
			internal set;			
		}
		public byte ScreeningIndicator
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					Ext_O3a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					PresentationIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(2));
					Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(3));
					ScreeningIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(2));
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAcceptableChannelCodings_MsToNw
    {

		public byte TCH_F14_4
		{
			get;
			internal set;			
		}
		public byte Spare
		{
			get;
			internal set;			
		}
		public byte TCH_F9_6
		{
			get;
			internal set;			
		}
		public byte TCH_F4_8
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					TCH_F14_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					TCH_F9_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					TCH_F4_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_InvokeComponent
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
				
		public IeFacility_InvokeId OptionalinvokeId
		{
			get;
			internal set;			
		}
							
		public IeFacility_LinkedId OptionallinkedId
		{
			get;
			internal set;			
		}
							
		public IeFacility_OperationCode OptionaloperationCode
		{
			get;
			internal set;			
		}
								
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {

				//BEGIN PIECEMEAL SEQUENCE
                bool parsed_all_indicated_in_sequence = false;
                while (parsed_all_indicated_in_sequence == false)
                {
                    if ((this.OptionalinvokeId == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionalinvokeId = new IeFacility_InvokeId();
						this.OptionalinvokeId.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionallinkedId == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80)))
					{
						this.OptionallinkedId = new IeFacility_LinkedId();
						this.OptionallinkedId.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionaloperationCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionaloperationCode = new IeFacility_OperationCode();
						this.OptionaloperationCode.Decode(frame, cursor, context);
			        }
                    else
                    {
						parsed_all_indicated_in_sequence = true;
			        }
                }
				//END PIECEMEAL SEQUENCE

				if (cursor.BitsLeft > 0)
				{
					//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

					this.OptionalparameterData = new IeHexString_8bit();
					this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

					//END PIECEMEAL
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAcceptableChannelCodingsExtended_MsToNw
    {

		public byte TCH_F28_8
		{
			get;
			internal set;			
		}
		public byte TCH_F32_0
		{
			get;
			internal set;			
		}
		public byte TCH_F43_2
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					TCH_F28_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					TCH_F32_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					TCH_F43_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRedirectingPartyBcdNumberOctet3a
    {

		public byte Ext_O3a
		{
			get;
			internal set;			
		}
		public byte PresentationIndicator
		{
			get;
			internal set;			
		}
		public byte Spare
		{
			get;
			internal set;			
		}
		public byte ScreeningIndicator
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					Ext_O3a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
					PresentationIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(2));
					Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(3));
					ScreeningIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(2));
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_ReturnErrorComponent
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
				
		public IeFacility_InvokeId OptionalinvokeId
		{
			get;
			internal set;			
		}
							
		public IeFacility_ErrorCode OptionalerrorCode
		{
			get;
			internal set;			
		}
								
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {

				//BEGIN PIECEMEAL SEQUENCE
                bool parsed_all_indicated_in_sequence = false;
                while (parsed_all_indicated_in_sequence == false)
                {
                    if ((this.OptionalinvokeId == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionalinvokeId = new IeFacility_InvokeId();
						this.OptionalinvokeId.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionalerrorCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionalerrorCode = new IeFacility_ErrorCode();
						this.OptionalerrorCode.Decode(frame, cursor, context);
			        }
                    else
                    {
						parsed_all_indicated_in_sequence = true;
			        }
                }
				//END PIECEMEAL SEQUENCE

				if (cursor.BitsLeft > 0)
				{
					//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

					this.OptionalparameterData = new IeHexString_8bit();
					this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

					//END PIECEMEAL
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_UnknownComponent
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
				
		public IeHexString_8bit data
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);

			//BEGIN PIECEMEAL: '' data '' is an OCTET STRING element

			this.data = new IeHexString_8bit();
			this.data.Decode(frame, cursor, context, (int)(byte)this.length.length);

			//END PIECEMEAL
		}

    }
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility_RejectComponent
    {
    	public IeAsn1BER_Length length
		{
			get;
			internal set;			
		}
				
		public IeFacility_InvokeId OptionalinvokeId
		{
			get;
			internal set;			
		}
							
		public IeFacility_Null Optionalnull
		{
			get;
			internal set;			
		}
							
		public IeFacility_GeneralProblem OptionalgeneralProblemCode
		{
			get;
			internal set;			
		}
							
		public IeFacility_InvokeProblem OptionalinvokeProblemCode
		{
			get;
			internal set;			
		}
							
		public IeFacility_ReturnResultProblem OptionalreturnResultProblemCode
		{
			get;
			internal set;			
		}
							
		public IeFacility_ReturnErrorProblem OptionalreturnErrorProblemCode
		{
			get;
			internal set;			
		}
								
		public IeHexString_8bit OptionalparameterData
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.length = new IeAsn1BER_Length();
			this.length.Decode(frame, cursor, context);


			cursor.PushBitLimit(this.length.length * 8);
            try
            {

				//BEGIN PIECEMEAL SEQUENCE
                bool parsed_all_indicated_in_sequence = false;
                while (parsed_all_indicated_in_sequence == false)
                {
                    if ((this.OptionalinvokeId == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2)))
					{
						this.OptionalinvokeId = new IeFacility_InvokeId();
						this.OptionalinvokeId.Decode(frame, cursor, context);
			        }
                    else if ((this.Optionalnull == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5)))
					{
						this.Optionalnull = new IeFacility_Null();
						this.Optionalnull.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionalgeneralProblemCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80)))
					{
						this.OptionalgeneralProblemCode = new IeFacility_GeneralProblem();
						this.OptionalgeneralProblemCode.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionalinvokeProblemCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81)))
					{
						this.OptionalinvokeProblemCode = new IeFacility_InvokeProblem();
						this.OptionalinvokeProblemCode.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionalreturnResultProblemCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82)))
					{
						this.OptionalreturnResultProblemCode = new IeFacility_ReturnResultProblem();
						this.OptionalreturnResultProblemCode.Decode(frame, cursor, context);
			        }
                    else if ((this.OptionalreturnErrorProblemCode == null)
	                    && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83)))
					{
						this.OptionalreturnErrorProblemCode = new IeFacility_ReturnErrorProblem();
						this.OptionalreturnErrorProblemCode.Decode(frame, cursor, context);
			        }
                    else
                    {
						parsed_all_indicated_in_sequence = true;
			        }
                }
				//END PIECEMEAL SEQUENCE

				if (cursor.BitsLeft > 0)
				{
					//BEGIN PIECEMEAL: '' parameterData '' is an OCTET STRING element

					this.OptionalparameterData = new IeHexString_8bit();
					this.OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));

					//END PIECEMEAL
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

    }

    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBearerCapabilityOctet3_3a_3b
    {

		public byte boolSpeechVersionIndicationIn3aEtc
		{
			get;
			internal set;			
		}
		public byte Ext_O3
		{
			get;
			internal set;			
		}
		public byte RadioChannelRequirement
		{
			get;
			internal set;			
		}
		public byte CodingStandard
		{
			get;
			internal set;			
		}
		public byte TransferMode
		{
			get;
			internal set;			
		}
		public byte InformationTransferCapability
		{
			get;
			internal set;			
		}
				
		public IeBearerCapabilityOctet_3a Optionaloct_3a
		{
			get;
			internal set;			
		}
				

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			boolSpeechVersionIndicationIn3aEtc = 0;

			Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
			RadioChannelRequirement = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(2));
			CodingStandard = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
			TransferMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(1));
			InformationTransferCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(3));
			if (Ext_O3 == 0 && cursor.BitsLeft > 0)
			{
				this.Optionaloct_3a = new IeBearerCapabilityOctet_3a();
				this.Optionaloct_3a.Decode(frame, cursor, context);
				if (DecodeSpeechVersionIndication(this.Optionaloct_3a.SpeechVersionIndication))
				{
					boolSpeechVersionIndicationIn3aEtc = 1;
				}
				else if (this.Optionaloct_3a.Optionalo3B != null)
				{
					foreach (IeBearerCapabilityOctet_3a.o3BElement subA in this.Optionaloct_3a.Optionalo3B)
					{
						if (DecodeSpeechVersionIndication(subA.SpeechVersionIndication))
						{
							boolSpeechVersionIndicationIn3aEtc = 1;
							break;
						}
					}
				}
			}
		}

        private static bool DecodeSpeechVersionIndication(byte speechVersionIndication)
        {
            switch (speechVersionIndication)
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 5:
                case 7:
                    return true;
                default:
                    return false;
            }
        }

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedCodecList
    {
        private ReadOnlyCollection<SupportedCodecsElement> m_supportedCodecs;

        public byte length
        {
            get;
            internal set;
        }

		public ReadOnlyCollection<SupportedCodecsElement> SupportedCodecs
		{
			get 
			{
			    if (this.m_supportedCodecs == null)
				{
    				this.m_supportedCodecs = new ReadOnlyCollection<SupportedCodecsElement>(new List<SupportedCodecsElement>());
				}

				return this.m_supportedCodecs;
			}
			
			internal set 
			{
				this.m_supportedCodecs = value;
			}
		}


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                        length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.PushBitLimit(length * 8);
            try
            {

				//BEGIN LIST: '' ' ' supportedCodecs ' '
			    List<SupportedCodecsElement> list_0 = new List<SupportedCodecsElement>(length / 2 <= 128 ? length / 2 : 128);
					for (int i_0 = 0; i_0 < 128 && i_0 < length / 2 && cursor.BitsLeft >= 16; i_0++)
				{
					SupportedCodecsElement element_0 = new SupportedCodecsElement();
					element_0.Decode(frame, cursor, context);
					list_0.Add(element_0);
					
				}
				this.SupportedCodecs = new ReadOnlyCollection<SupportedCodecsElement>(list_0);


				//END LIST: '' ' ' supportedCodecs ' '
			}
			finally
			{
				cursor.PopBitLimit();

			}
		}


		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SupportedCodecsElement
        {
	    	public byte SystemId
			{
				get;
				internal set;			
			}
	    	public byte LengthOfBitmap
			{
				get;
				internal set;			
			}
							
			public TagNORMAL OptionalNORMAL
			{
				get;
				internal set;			
			}
							
			public TagSHORT OptionalSHORT
			{
				get;
				internal set;			
			}
								
			public IeHexString_8bit Optionaldata
			{
				get;
				internal set;			
			}
					

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {

				SystemId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				LengthOfBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                //BEGIN LIST_OPTION: ' '
			    if ((LengthOfBitmap == 2))
				{
					this.OptionalNORMAL = new TagNORMAL();
					this.OptionalNORMAL.Decode(frame, cursor, context);
				}
			    else
				{

			    if ((LengthOfBitmap == 1))
				{
					this.OptionalSHORT = new TagSHORT();
					this.OptionalSHORT.Decode(frame, cursor, context);
				}
			    else
				{

					//BEGIN PIECEMEAL: '' data '' is an OCTET STRING element

					this.Optionaldata = new IeHexString_8bit();
					this.Optionaldata.Decode(frame, cursor, context, (int)(byte)LengthOfBitmap);

					//END PIECEMEAL
				}
				}

				//END LIST_OPTION: ' '

		    }

			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNORMAL
            {
				public ushort bitmap16
				{
					get;
					internal set;
				}

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.bitmap16 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}

			}

			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSHORT
            {
				public byte bitmap8
				{
					get;
					internal set;
				}

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.bitmap8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}

			}

		}
	}
}
