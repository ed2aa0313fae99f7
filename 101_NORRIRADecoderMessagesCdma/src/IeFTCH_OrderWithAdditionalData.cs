using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFTCH_OrderWithAdditionalData : object
	{
		private byte order;

		public byte ORDER
		{
			get { return order; }
			internal set { order = value; }
		}

		private byte addRecordLen;

		public byte ADD_RECORD_LEN
		{
			get { return addRecordLen; }
			internal set { addRecordLen = value; }
		}

		private TagADD_DATA addData;
		public TagADD_DATA OptionalADD_DATA
		{
			get { return addData; }
			internal set { addData = value; }
		}

		private TagERROR_IN_MESSAGE errorInMessage;
		public TagERROR_IN_MESSAGE OptionalERROR_IN_MESSAGE
		{
			get { return errorInMessage; }
			internal set { errorInMessage = value; }
		}

		private TagNO_DATA noData;
		public TagNO_DATA OptionalNO_DATA
		{
			get { return noData; }
			internal set { noData = value; }
		}


		public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

			ADD_RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			if (ADD_RECORD_LEN > 0 && cursor.BitsLeft > 7)
			{
				TagADD_DATA addDataTag = new TagADD_DATA();
				addDataTag.Decode(frame, cursor, context, ORDER, ADD_RECORD_LEN);
				OptionalADD_DATA = addDataTag;
			}
			else
			{
				if (ADD_RECORD_LEN > 0)
				{
					TagERROR_IN_MESSAGE errorTag = new TagERROR_IN_MESSAGE();
					errorTag.Decode(frame, cursor, context);
					OptionalERROR_IN_MESSAGE = errorTag;
				}
				else
				{
					TagNO_DATA noDataTag = new TagNO_DATA();
					noDataTag.Decode(frame, cursor, context);
					OptionalNO_DATA = noDataTag;
				}
			}

			return;
		}

		#region Constructor

		public IeFTCH_OrderWithAdditionalData()
		{

		}

		#endregion Constructor



		#region "Inner Classes"

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagADD_DATA : object
		{

			private byte orderQualificationCode;

			public byte OrderQualificationCode
			{
				get { return orderQualificationCode; }
				internal set { orderQualificationCode = value; }
			}

			private TagBaseStationChallengeConfirmationOrder baseStationChallengeConfirmationOrder;
			public TagBaseStationChallengeConfirmationOrder OptionalBaseStationChallengeConfirmationOrder
			{
				get { return baseStationChallengeConfirmationOrder; }
				internal set { baseStationChallengeConfirmationOrder = value; }
			}

			private TagPeriodicPilotMeasurementRequestOrder periodicPilotMeasurementRequestOrder;
			public TagPeriodicPilotMeasurementRequestOrder OptionalPeriodicPilotMeasurementRequestOrder
			{
				get { return periodicPilotMeasurementRequestOrder; }
				internal set { periodicPilotMeasurementRequestOrder = value; }
			}

			private TagServiceOptionRequestOrder serviceOptionRequestOrder;
			public TagServiceOptionRequestOrder OptionalServiceOptionRequestOrder
			{
				get { return serviceOptionRequestOrder; }
				internal set { serviceOptionRequestOrder = value; }
			}

			private TagServiceOptionResponseOrder serviceOptionResponseOrder;
			public TagServiceOptionResponseOrder OptionalServiceOptionResponseOrder
			{
				get { return serviceOptionResponseOrder; }
				internal set { serviceOptionResponseOrder = value; }
			}

			private TagRegistrationAcceptedOrder_NoEncryptionFields registrationAcceptedOrderNoEncryptionFields;
			public TagRegistrationAcceptedOrder_NoEncryptionFields OptionalRegistrationAcceptedOrder_NoEncryptionFields
			{
				get { return registrationAcceptedOrderNoEncryptionFields; }
				internal set { registrationAcceptedOrderNoEncryptionFields = value; }
			}

			private TagRegistrationAcceptedOrder_WithEncryptionFields registrationAcceptedOrderWithEncryptionFields;
			public TagRegistrationAcceptedOrder_WithEncryptionFields OptionalRegistrationAcceptedOrder_WithEncryptionFields
			{
				get { return registrationAcceptedOrderWithEncryptionFields; }
				internal set { registrationAcceptedOrderWithEncryptionFields = value; }
			}

			private TagRetryOrder retryOrder;
			public TagRetryOrder OptionalRetryOrder
			{
				get { return retryOrder; }
				internal set { retryOrder = value; }
			}

			public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context, byte ORDER, byte ADD_RECORD_LEN)
			{

				cursor.PushBitLimit((ADD_RECORD_LEN) * (8));
				try
				{



					OrderQualificationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

					if (ORDER == 2 && OrderQualificationCode == 0)
					{
						TagBaseStationChallengeConfirmationOrder challengeConfirmation = new TagBaseStationChallengeConfirmationOrder();
						challengeConfirmation.Decode(frame, cursor, context);
						OptionalBaseStationChallengeConfirmationOrder = challengeConfirmation;
					}
					else
					{
						if (ORDER == 17)
						{
							TagPeriodicPilotMeasurementRequestOrder pilotMeasurementRequest = new TagPeriodicPilotMeasurementRequestOrder();
							pilotMeasurementRequest.Decode(frame, cursor, context);
							OptionalPeriodicPilotMeasurementRequestOrder = pilotMeasurementRequest;
						}
						else
						{
							if (ORDER == 19 && OrderQualificationCode == 0)
							{
								TagServiceOptionRequestOrder serviceOptionRequest = new TagServiceOptionRequestOrder();
								serviceOptionRequest.Decode(frame, cursor, context);
								OptionalServiceOptionRequestOrder = serviceOptionRequest;
							}
							else
							{
								if (ORDER == 20 && OrderQualificationCode == 0)
								{
									TagServiceOptionResponseOrder serviceOptionResponse = new TagServiceOptionResponseOrder();
									serviceOptionResponse.Decode(frame, cursor, context);
									OptionalServiceOptionResponseOrder = serviceOptionResponse;
								}
								else
								{
									if (ORDER == 27 && OrderQualificationCode == 5)
									{
										TagRegistrationAcceptedOrder_NoEncryptionFields registrationNoEncryption = new TagRegistrationAcceptedOrder_NoEncryptionFields();
										registrationNoEncryption.Decode(frame, cursor, context);
										OptionalRegistrationAcceptedOrder_NoEncryptionFields = registrationNoEncryption;
									}
									else
									{
										if (ORDER == 27 && OrderQualificationCode == 7)
										{
											TagRegistrationAcceptedOrder_WithEncryptionFields registrationWithEncryption = new TagRegistrationAcceptedOrder_WithEncryptionFields();
											registrationWithEncryption.Decode(frame, cursor, context);
											OptionalRegistrationAcceptedOrder_WithEncryptionFields = registrationWithEncryption;
										}
										else
										{
											if (ORDER == 32 && OrderQualificationCode == 0)
											{
												TagRetryOrder retry = new TagRetryOrder();
												retry.Decode(frame, cursor, context);
												OptionalRetryOrder = retry;
											}
										}
									}
								}
							}
						}
					}


				}
				finally
				{
					cursor.PopBitLimit();
				}
				return;
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagBaseStationChallengeConfirmationOrder : object
			{
				private uint authbs;

				public uint AUTHBS
				{
					get { return authbs; }
					internal set { authbs = value; }
				}

				private byte reserved;

				public byte RESERVED
				{
					get { return reserved; }
					internal set { reserved = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					AUTHBS = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18);

					RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

					return;
				}


				#region Constructor

				public TagBaseStationChallengeConfirmationOrder()
				{

				}

				#endregion Constructor
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagPeriodicPilotMeasurementRequestOrder : object
			{
				private byte minPilotPwrThresh;

				public byte MIN_PILOT_PWR_THRESH
				{
					get { return minPilotPwrThresh; }
					internal set { minPilotPwrThresh = value; }
				}

				private byte minPilotEcIoThresh;

				public byte MIN_PILOT_EC_IO_THRESH
				{
					get { return minPilotEcIoThresh; }
					internal set { minPilotEcIoThresh = value; }
				}

				private TagRevA_PeriodicPilotMeasurementRequestOrder revAPeriodicPilotMeasurementRequestOrder;
				public TagRevA_PeriodicPilotMeasurementRequestOrder OptionalRevA_PeriodicPilotMeasurementRequestOrder
				{
					get { return revAPeriodicPilotMeasurementRequestOrder; }
					internal set { revAPeriodicPilotMeasurementRequestOrder = value; }
				}

				private TagRevA_PeriodicPilotMeasurementRequestOrder_else revAPeriodicPilotMeasurementRequestOrderElse;
				public TagRevA_PeriodicPilotMeasurementRequestOrder_else OptionalRevA_PeriodicPilotMeasurementRequestOrder_else
				{
					get { return revAPeriodicPilotMeasurementRequestOrderElse; }
					internal set { revAPeriodicPilotMeasurementRequestOrderElse = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					MIN_PILOT_PWR_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

					MIN_PILOT_EC_IO_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

					if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
					{
						TagRevA_PeriodicPilotMeasurementRequestOrder revA = new TagRevA_PeriodicPilotMeasurementRequestOrder();
						revA.Decode(frame, cursor, context);
						OptionalRevA_PeriodicPilotMeasurementRequestOrder = revA;
					}
					else
					{
						TagRevA_PeriodicPilotMeasurementRequestOrder_else revAElse = new TagRevA_PeriodicPilotMeasurementRequestOrder_else();
						revAElse.Decode(frame, cursor, context);
						OptionalRevA_PeriodicPilotMeasurementRequestOrder_else = revAElse;
					}

					return;
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRevA_PeriodicPilotMeasurementRequestOrder : object
				{

					private byte inclSetpt;

					public byte INCL_SETPT
					{
						get { return inclSetpt; }
						internal set { inclSetpt = value; }
					}

					private byte reserved;

					public byte RESERVED
					{
						get { return reserved; }
						internal set { reserved = value; }
					}

					public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
					{
						INCL_SETPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

						return;
					}


					#region Constructor

					public TagRevA_PeriodicPilotMeasurementRequestOrder()
					{

					}

					#endregion Constructor
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRevA_PeriodicPilotMeasurementRequestOrder_else : object
				{

					private byte reserved;

					public byte RESERVED
					{
						get { return reserved; }
						internal set { reserved = value; }
					}

					public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
					{
						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

						return;
					}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagServiceOptionRequestOrder : object
			{
				private IeServiceOptionNumber serviceOption;
				public IeServiceOptionNumber SERVICE_OPTION
				{
					get { return serviceOption; }
					internal set { serviceOption = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					IeServiceOptionNumber serviceOptionNumber = new IeServiceOptionNumber();
					serviceOptionNumber.Decode(frame, cursor, context);
					SERVICE_OPTION = serviceOptionNumber;
					return;
				}


				#region Constructor

				public TagServiceOptionRequestOrder()
				{

				}

				#endregion Constructor
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagServiceOptionResponseOrder : object
			{
				private IeServiceOptionNumber serviceOption;
				public IeServiceOptionNumber SERVICE_OPTION
				{
					get { return serviceOption; }
					internal set { serviceOption = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					IeServiceOptionNumber serviceOptionNumber = new IeServiceOptionNumber();
					serviceOptionNumber.Decode(frame, cursor, context);
					SERVICE_OPTION = serviceOptionNumber;
					return;
				}


				#region Constructor

				public TagServiceOptionResponseOrder()
				{

				}

				#endregion Constructor
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRegistrationAcceptedOrder_NoEncryptionFields : object
			{
				private byte roamIndi;

				public byte ROAM_INDI
				{
					get { return roamIndi; }
					internal set { roamIndi = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					ROAM_INDI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

					return;
				}


				#region Constructor

				public TagRegistrationAcceptedOrder_NoEncryptionFields()
				{

				}

				#endregion Constructor
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRegistrationAcceptedOrder_WithEncryptionFields : object
			{
				private byte roamIndi;

				public byte ROAM_INDI
				{
					get { return roamIndi; }
					internal set { roamIndi = value; }
				}

				private TagRevA_RegistrationAcceptedOrder_WithEncryptionFields revARegistrationAcceptedOrder;
				public TagRevA_RegistrationAcceptedOrder_WithEncryptionFields OptionalRevA_RegistrationAcceptedOrder_WithEncryptionFields
				{
					get { return revARegistrationAcceptedOrder; }
					internal set { revARegistrationAcceptedOrder = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					ROAM_INDI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

					if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
					{
						TagRevA_RegistrationAcceptedOrder_WithEncryptionFields revA = new TagRevA_RegistrationAcceptedOrder_WithEncryptionFields();
						revA.Decode(frame, cursor, context);
						OptionalRevA_RegistrationAcceptedOrder_WithEncryptionFields = revA;
					}

					return;
				}


				#region Constructor

				public TagRegistrationAcceptedOrder_WithEncryptionFields()
				{

				}

				#endregion Constructor


				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRevA_RegistrationAcceptedOrder_WithEncryptionFields : object
				{
					private byte cSigEncryptMode;

					public byte C_SIG_ENCRYPT_MODE
					{
						get { return cSigEncryptMode; }
						internal set { cSigEncryptMode = value; }
					}

					private TagINCL_C_SIG_ENCRYPT_MODE inclCSigEncryptMode;
					public TagINCL_C_SIG_ENCRYPT_MODE OptionalINCL_C_SIG_ENCRYPT_MODE
					{
						get { return inclCSigEncryptMode; }
						internal set { inclCSigEncryptMode = value; }
					}

					public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
					{
						C_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

						if (C_SIG_ENCRYPT_MODE == 1)
						{
							TagINCL_C_SIG_ENCRYPT_MODE encryptModeData = new TagINCL_C_SIG_ENCRYPT_MODE();
							encryptModeData.Decode(frame, cursor, context);
							OptionalINCL_C_SIG_ENCRYPT_MODE = encryptModeData;
						}

						return;
					}


					#region Constructor

					public TagRevA_RegistrationAcceptedOrder_WithEncryptionFields()
					{

					}

					#endregion Constructor


					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagINCL_C_SIG_ENCRYPT_MODE : object
					{
						private byte encKeySize;

						public byte ENC_KEY_SIZE
						{
							get { return encKeySize; }
							internal set { encKeySize = value; }
						}

						public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
						{
							ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

							return;
						}


						#region Constructor

						public TagINCL_C_SIG_ENCRYPT_MODE()
						{

						}

						#endregion Constructor
					}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRetryOrder : object
			{
				private byte retryType;

				public byte RETRY_TYPE
				{
					get { return retryType; }
					internal set { retryType = value; }
				}

				private TagINCL_RETRY_TYPE inclRetryType;
				public TagINCL_RETRY_TYPE OptionalINCL_RETRY_TYPE
				{
					get { return inclRetryType; }
					internal set { inclRetryType = value; }
				}

				private byte reserved;

				public byte RESERVED
				{
					get { return reserved; }
					internal set { reserved = value; }
				}

				public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					RETRY_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

					if (RETRY_TYPE != 0)
					{
						TagINCL_RETRY_TYPE retryTypeData = new TagINCL_RETRY_TYPE();
						retryTypeData.Decode(frame, cursor, context);
						OptionalINCL_RETRY_TYPE = retryTypeData;
					}

					RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

					return;
				}


				#region Constructor

				public TagRetryOrder()
				{

				}

				#endregion Constructor


				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_RETRY_TYPE : object
				{
					private byte retryDelay;

					public byte RETRY_DELAY
					{
						get { return retryDelay; }
						internal set { retryDelay = value; }
					}

					public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
					{
						RETRY_DELAY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

						return;
					}


					#region Constructor

					public TagINCL_RETRY_TYPE()
					{

					}

					#endregion Constructor
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagERROR_IN_MESSAGE : object
		{
			private IeSkipUntilOctetBoundary padding;
			public IeSkipUntilOctetBoundary PADDING
			{
				get { return padding; }
				internal set { padding = value; }
			}

			public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				IeSkipUntilOctetBoundary skip = new IeSkipUntilOctetBoundary();
				skip.Decode(frame, cursor, context);
				PADDING = skip;
				return;
			}


			#region Constructor

			public TagERROR_IN_MESSAGE()
			{

			}

			#endregion Constructor
		}


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNO_DATA : object
		{
			public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				return;
			}


			#region Constructor

			public TagNO_DATA()
			{

			}

			#endregion Constructor
		}

		#endregion
	}
}
