using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [Serializable]
	[System.ComponentModel.DisplayName("LTE AGC Tx Report")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0xB146, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteAgcTxPowerReport)]
    public class QualcommLteAgcTxPowerReport : QualcommLteLogrecordMessage
    {
        #region Message mgmt
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteAgcTxPowerReport));
		}

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return (NORRIRA.DataModel.Message) (new QualcommLteAgcTxPowerReport(identity, data));
		}

		protected QualcommLteAgcTxPowerReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
        #endregion

        #region IE type
		private byte _version;
        public byte Version
        {
            get
            {
                return _version;
            }
            internal set
            {
                _version = value;
            }
        }

		private TagKnownVersion _optionalKnownVersion;
        public TagKnownVersion OptionalKnownVersion
        {
            get
            {
                return _optionalKnownVersion;
            }
            internal set
            {
                _optionalKnownVersion = value;
            }
        }
        #endregion

 		#region decoder 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 2 || Version > 5)
                context.AddRangeFaultWarning("Undefined value", Version, NORRIRA.DataModel.EnvDecFw.BitRange, cursor.BitPosition - 8, cursor.BitPosition - 1);

			if (Version >= 1 && Version <= 5)
			{	

				TagKnownVersion optionalKnownVersionTmp = new TagKnownVersion();
				optionalKnownVersionTmp.Decode(frame, cursor, context, Version);


				OptionalKnownVersion = optionalKnownVersionTmp;
			}

        }
 		#endregion
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagKnownVersion
			{

                #region Members

				private byte _subFrameNumber;
				public byte SubFrameNumber
				{
					get
					{
						return _subFrameNumber;
					}
					internal set
					{
						_subFrameNumber = value;
					}
				}

				private ushort _systemFrameNumber;
				public ushort SystemFrameNumber
				{
					get
					{
						return _systemFrameNumber;
					}
					internal set
					{
						_systemFrameNumber = value;
					}
				}

				private UlPhysicalChannelType? _optionalUlChanType;
				public UlPhysicalChannelType? OptionalUlChanType
				{
					get
					{
						return _optionalUlChanType;
					}
					internal set
					{
						_optionalUlChanType = value;
					}
				}

				private SlotIndex? _optionalSlotIndex;
				public SlotIndex? OptionalSlotIndex
				{
					get
					{
						return _optionalSlotIndex;
					}
					internal set
					{
						_optionalSlotIndex = value;
					}
				}

				private PaGainStateV1? _optionalPaGainStateV1;
				public PaGainStateV1? OptionalPaGainStateV1
				{
					get
					{
						return _optionalPaGainStateV1;
					}
					internal set
					{
						_optionalPaGainStateV1 = value;
					}
				}

				private PaGainStateV2? _optionalPaGainStateV2;
				public PaGainStateV2? OptionalPaGainStateV2
				{
					get
					{
						return _optionalPaGainStateV2;
					}
					internal set
					{
						_optionalPaGainStateV2 = value;
					}
				}

				private byte _txGainIndex;
				public byte TxGainIndex
				{
					get
					{
						return _txGainIndex;
					}
					internal set
					{
						_txGainIndex = value;
					}
				}

				private IeQualcommLteTxPower10Bit _txGainEntry;
				public IeQualcommLteTxPower10Bit TxGainEntry
				{
					get
					{
						return _txGainEntry;
					}
					internal set
					{
						_txGainEntry = value;
					}
				}

				private IeQualcommLteTxPower10Bit _txOutputPower;
				public IeQualcommLteTxPower10Bit TxOutputPower
				{
					get
					{
						return _txOutputPower;
					}
					internal set
					{
						_txOutputPower = value;
					}
				}

				private TagverLt3 _optionalverLt3;
				public TagverLt3 OptionalverLt3
				{
					get
					{
						return _optionalverLt3;
					}
					internal set
					{
						_optionalverLt3 = value;
					}
				}

				private TagverLt5 _optionalverLt5;
				public TagverLt5 OptionalverLt5
				{
					get
					{
						return _optionalverLt5;
					}
					internal set
					{
						_optionalverLt5 = value;
					}
				}

				private TagverEq5 _optionalverEq5;
				public TagverEq5 OptionalverEq5
				{
					get
					{
						return _optionalverEq5;
					}
					internal set
					{
						_optionalverEq5 = value;
					}
				}

				#endregion


				#region Decoder
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
				{

					UInt32 framenumber = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
					

                    byte[] dataFrameEmpslTmp1 = new byte[3];
					NORRIRA.DataModel.Cursor cursorEmpslTmp1 = new NORRIRA.DataModel.ReverseCursor(24, true);


					dataFrameEmpslTmp1[0] = (byte)((framenumber >> 16) & 0xFF);
					dataFrameEmpslTmp1[1] = (byte)((framenumber >> 8) & 0xFF);
					dataFrameEmpslTmp1[2] = (byte)((framenumber >> 0) & 0xFF);


					SubFrameNumber = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 4));
                    if (SubFrameNumber > 9)
                        context.AddRangeFaultWarning("Undefined value", SubFrameNumber, NORRIRA.DataModel.EnvDecFw.DecimalRange, cursor.BitPosition - 4, cursor.BitPosition - 1);


					SystemFrameNumber = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 10));

					if (Version > 1)
					{

						OptionalUlChanType = (UlPhysicalChannelType?)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 3));
					}


					if (Version > 1)
					{

						OptionalSlotIndex = (SlotIndex?)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 2));
					}


					if (Version > 1)
					{
						cursorEmpslTmp1.Move(5);
					} else
					{
						cursorEmpslTmp1.Move(10);
					}


					UInt32 tmpReservedField = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					

					byte[] dataFrameEmpslTmp2 = new byte[4];
					NORRIRA.DataModel.Cursor cursorEmpslTmp2 = new NORRIRA.DataModel.ReverseCursor(32, true);

					dataFrameEmpslTmp2[0] = (byte)((tmpReservedField >> 24) & 0xFF);
					dataFrameEmpslTmp2[1] = (byte)((tmpReservedField >> 16) & 0xFF);
					dataFrameEmpslTmp2[2] = (byte)((tmpReservedField >> 8) & 0xFF);
					dataFrameEmpslTmp2[3] = (byte)((tmpReservedField >> 0) & 0xFF);


					if (Version == 1)
					{
						OptionalPaGainStateV1 = (PaGainStateV1?)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 2));
					}


					if (Version != 1)
					{

						OptionalPaGainStateV2 = (PaGainStateV2?)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 2));
					}

					TxGainIndex = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 7));


					IeQualcommLteTxPower10Bit txGainEntryTmp = new IeQualcommLteTxPower10Bit();
					txGainEntryTmp.Decode(new NORRIRA.DataModel.DataFrame(dataFrameEmpslTmp2, dataFrameEmpslTmp2.Length), cursorEmpslTmp2, context);


					TxGainEntry = txGainEntryTmp;
					IeQualcommLteTxPower10Bit txOutputPowerTmp = new IeQualcommLteTxPower10Bit();
					txOutputPowerTmp.Decode(new NORRIRA.DataModel.DataFrame(dataFrameEmpslTmp2, dataFrameEmpslTmp2.Length), cursorEmpslTmp2, context);


					TxOutputPower = txOutputPowerTmp;
					cursorEmpslTmp2.Move(3);


					if (Version <= 3)
					{

						TagverLt3 optionalverLt3Tmp = new TagverLt3();
						optionalverLt3Tmp.Decode(frame, cursor, context);


						OptionalverLt3 = optionalverLt3Tmp;
					}


					if (3 < Version && Version <= 5)
					{

						TagverLt5 optionalverLt5Tmp = new TagverLt5();
						optionalverLt5Tmp.Decode(frame, cursor, context);


						OptionalverLt5 = optionalverLt5Tmp;
					}


					if (5 == Version)
					{

						TagverEq5 optionalverEq5Tmp = new TagverEq5();
						optionalverEq5Tmp.Decode(frame, cursor, context);


						OptionalverEq5 = optionalverEq5Tmp;
					}




				}
				#endregion
            
                #region TagverLt3
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagverLt3
                {
                    #region Members
					#endregion

                    #region Decoder
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        cursor.Move(64);

					} 
                    #endregion
                }
                #endregion
                
                #region TagverLt5
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagverLt5
                {
                    #region Members
					private byte _dacInputBackoffData;
					public byte DacInputBackoffData
					{
						get
						{
							return _dacInputBackoffData;
						}
						internal set
						{
							_dacInputBackoffData = value;
						}
					}

					private byte _numTxPllSsbiEntriesWritten;
					public byte NumTxPllSsbiEntriesWritten
					{
						get
						{
							return _numTxPllSsbiEntriesWritten;
						}
						internal set
						{
							_numTxPllSsbiEntriesWritten = value;
						}
					}

					private byte _numTxPllSsbiEntries;
					public byte NumTxPllSsbiEntries
					{
						get
						{
							return _numTxPllSsbiEntries;
						}
						internal set
						{
							_numTxPllSsbiEntries = value;
						}
					}

					private ulong _fcwSsbiAddress;
					public ulong FcwSsbiAddress
					{
						get
						{
							return _fcwSsbiAddress;
						}
						internal set
						{
							_fcwSsbiAddress = value;
						}
					}

					private ulong _fcwSsbiData;
					public ulong FcwSsbiData
					{
						get
						{
							return _fcwSsbiData;
						}
						internal set
						{
							_fcwSsbiData = value;
						}
					}

					#endregion

                    #region Decoder
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {

						UInt32 tmpReservedField = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						

						byte[] dataFrameEmpslTmp1 = new byte[4];
						NORRIRA.DataModel.Cursor cursorEmpslTmp1 = new NORRIRA.DataModel.ReverseCursor(32, true);

						dataFrameEmpslTmp1[0] = (byte)((tmpReservedField >> 24) & 0xFF);
						dataFrameEmpslTmp1[1] = (byte)((tmpReservedField >> 16) & 0xFF);
						dataFrameEmpslTmp1[2] = (byte)((tmpReservedField >> 8) & 0xFF);
						dataFrameEmpslTmp1[3] = (byte)((tmpReservedField >> 0) & 0xFF);

						cursorEmpslTmp1.Move(3);

						DacInputBackoffData = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 6));

						cursorEmpslTmp1.Move(23);
						cursor.Move(32);


						NumTxPllSsbiEntriesWritten = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

						NumTxPllSsbiEntries = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);


						FcwSsbiAddress = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 40);


						FcwSsbiData = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 40);


					} 
                    #endregion
                }
                #endregion
                
                #region TagverEq5
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagverEq5
                {
                    #region Members
					private ushort _mtplAdjustTxPowerData;
					public ushort MtplAdjustTxPowerData
					{
						get
						{
							return _mtplAdjustTxPowerData;
						}
						internal set
						{
							_mtplAdjustTxPowerData = value;
						}
					}

					private byte _currentXptMode;
					public byte CurrentXptMode
					{
						get
						{
							return _currentXptMode;
						}
						internal set
						{
							_currentXptMode = value;
						}
					}

					private byte _etResourceEnabled;
					public byte EtResourceEnabled
					{
						get
						{
							return _etResourceEnabled;
						}
						internal set
						{
							_etResourceEnabled = value;
						}
					}

					private ushort _txPaBiasValue;
					public ushort TxPaBiasValue
					{
						get
						{
							return _txPaBiasValue;
						}
						internal set
						{
							_txPaBiasValue = value;
						}
					}

					private ushort _pOutCompdata;
					public ushort POutCompdata
					{
						get
						{
							return _pOutCompdata;
						}
						internal set
						{
							_pOutCompdata = value;
						}
					}

					private ushort _pInCompdata;
					public ushort PInCompdata
					{
						get
						{
							return _pInCompdata;
						}
						internal set
						{
							_pInCompdata = value;
						}
					}

					private byte _pInRgi;
					public byte PInRgi
					{
						get
						{
							return _pInRgi;
						}
						internal set
						{
							_pInRgi = value;
						}
					}

					private byte _envScaleBackoffData;
					public byte EnvScaleBackoffData
					{
						get
						{
							return _envScaleBackoffData;
						}
						internal set
						{
							_envScaleBackoffData = value;
						}
					}

					private byte _iqGainbackoffData;
					public byte IqGainbackoffData
					{
						get
						{
							return _iqGainbackoffData;
						}
						internal set
						{
							_iqGainbackoffData = value;
						}
					}

					private ushort _delayData;
					public ushort DelayData
					{
						get
						{
							return _delayData;
						}
						internal set
						{
							_delayData = value;
						}
					}

					#endregion

                    #region Decoder
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {

						UInt32 tmpReservedField = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						

						byte[] dataFrameEmpslTmp1 = new byte[4];
						NORRIRA.DataModel.Cursor cursorEmpslTmp1 = new NORRIRA.DataModel.ReverseCursor(32, true);

						dataFrameEmpslTmp1[0] = (byte)((tmpReservedField >> 24) & 0xFF);
						dataFrameEmpslTmp1[1] = (byte)((tmpReservedField >> 16) & 0xFF);
						dataFrameEmpslTmp1[2] = (byte)((tmpReservedField >> 8) & 0xFF);
						dataFrameEmpslTmp1[3] = (byte)((tmpReservedField >> 0) & 0xFF);

						MtplAdjustTxPowerData = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 10));

						CurrentXptMode = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 3));

						EtResourceEnabled = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 1));

						TxPaBiasValue = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp1, cursorEmpslTmp1, 12));

						cursorEmpslTmp1.Move(6);


						UInt32 tmpReservedField2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						

						byte[] dataFrameEmpslTmp2 = new byte[4];
						NORRIRA.DataModel.Cursor cursorEmpslTmp2 = new NORRIRA.DataModel.ReverseCursor(32, true);

						dataFrameEmpslTmp2[0] = (byte)((tmpReservedField2 >> 24) & 0xFF);
						dataFrameEmpslTmp2[1] = (byte)((tmpReservedField2 >> 16) & 0xFF);
						dataFrameEmpslTmp2[2] = (byte)((tmpReservedField2 >> 8) & 0xFF);
						dataFrameEmpslTmp2[3] = (byte)((tmpReservedField2 >> 0) & 0xFF);


						POutCompdata = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 9));


						PInCompdata = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 9));


						PInRgi = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 7));

						EnvScaleBackoffData = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp2, cursorEmpslTmp2, 7));


						UInt32 tmpReservedField3 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						

						byte[] dataFrameEmpslTmp3 = new byte[4];
						NORRIRA.DataModel.Cursor cursorEmpslTmp3 = new NORRIRA.DataModel.ReverseCursor(32, true);

						dataFrameEmpslTmp3[0] = (byte)((tmpReservedField3 >> 24) & 0xFF);
						dataFrameEmpslTmp3[1] = (byte)((tmpReservedField3 >> 16) & 0xFF);
						dataFrameEmpslTmp3[2] = (byte)((tmpReservedField3 >> 8) & 0xFF);
						dataFrameEmpslTmp3[3] = (byte)((tmpReservedField3 >> 0) & 0xFF);


						IqGainbackoffData = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp3, cursorEmpslTmp3, 7));


						DelayData = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrameEmpslTmp3, cursorEmpslTmp3, 15));

						cursorEmpslTmp3.Move(10);


					}
                    #endregion
                }
                #endregion
                
                
		}	}
	}
