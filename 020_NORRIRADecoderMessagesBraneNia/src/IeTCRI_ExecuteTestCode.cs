using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTCRI_ExecuteTestCode
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNORRIRA_CC
		{
			private IeNorriraControlValue m_controlValue;

			private ushort m_dataLen;

			private ushort m_arguments;

			private uint m_dataByteSize;

			private byte m_dataIDType;

			private ushort m_noOfDataElems;

			private IeInternalCommonControl_WAS m_optionalwasControl;

			private IeInternalCommonControl_GAS m_optionalgasControl;

			private IeInternalCommonControl_CAS m_optionalcasControl;

			private IeInternalCommonControl_UAS m_optionaluasControl;

			private IeInternalCommonControl_BSYS m_optionalBsysControl;

			private IeInternalCommonControl_Multimedia m_optionalMultimediaControl;

			private IeTvpContentArray m_optionalNotInDecoder;

			public IeNorriraControlValue controlValue
			{
				get
				{
					return m_controlValue;
				}
				internal set
				{
					m_controlValue = value;
				}
			}

			public ushort dataLen
			{
				get
				{
					return m_dataLen;
				}
				internal set
				{
					m_dataLen = value;
				}
			}

			public ushort arguments
			{
				get
				{
					return m_arguments;
				}
				internal set
				{
					m_arguments = value;
				}
			}

			public uint dataByteSize
			{
				get
				{
					return m_dataByteSize;
				}
				internal set
				{
					m_dataByteSize = value;
				}
			}

			public byte dataIDType
			{
				get
				{
					return m_dataIDType;
				}
				internal set
				{
					m_dataIDType = value;
				}
			}

			public ushort noOfDataElems
			{
				get
				{
					return m_noOfDataElems;
				}
				internal set
				{
					m_noOfDataElems = value;
				}
			}

			public IeInternalCommonControl_WAS OptionalwasControl
			{
				get
				{
					return m_optionalwasControl;
				}
				internal set
				{
					m_optionalwasControl = value;
				}
			}

			public IeInternalCommonControl_GAS OptionalgasControl
			{
				get
				{
					return m_optionalgasControl;
				}
				internal set
				{
					m_optionalgasControl = value;
				}
			}

			public IeInternalCommonControl_CAS OptionalcasControl
			{
				get
				{
					return m_optionalcasControl;
				}
				internal set
				{
					m_optionalcasControl = value;
				}
			}

			public IeInternalCommonControl_UAS OptionaluasControl
			{
				get
				{
					return m_optionaluasControl;
				}
				internal set
				{
					m_optionaluasControl = value;
				}
			}

			public IeInternalCommonControl_BSYS OptionalBsysControl
			{
				get
				{
					return m_optionalBsysControl;
				}
				internal set
				{
					m_optionalBsysControl = value;
				}
			}

			public IeInternalCommonControl_Multimedia OptionalMultimediaControl
			{
				get
				{
					return m_optionalMultimediaControl;
				}
				internal set
				{
					m_optionalMultimediaControl = value;
				}
			}

			public IeTvpContentArray OptionalNotInDecoder
			{
				get
				{
					return m_optionalNotInDecoder;
				}
				internal set
				{
					m_optionalNotInDecoder = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				controlValue = new IeNorriraControlValue();
				controlValue.Decode(frame, cursor, context);
				dataLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				arguments = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				dataByteSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				dataIDType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				noOfDataElems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				switch (controlValue.BlockId)
				{
				case 1:
				{
					IeInternalCommonControl_WAS wasControl = new IeInternalCommonControl_WAS();
					wasControl.Decode(frame, cursor, context, controlValue.FunctionId);
					OptionalwasControl = wasControl;
					break;
				}
				case 2:
				{
					IeInternalCommonControl_GAS gasControl = new IeInternalCommonControl_GAS();
					gasControl.Decode(frame, cursor, context, controlValue.FunctionId);
					OptionalgasControl = gasControl;
					break;
				}
				case 3:
				{
					IeInternalCommonControl_CAS casControl = new IeInternalCommonControl_CAS();
					casControl.Decode(frame, cursor, context, controlValue.FunctionId);
					OptionalcasControl = casControl;
					break;
				}
				case 4:
				{
					IeInternalCommonControl_UAS uasControl = new IeInternalCommonControl_UAS();
					uasControl.Decode(frame, cursor, context, controlValue.FunctionId);
					OptionaluasControl = uasControl;
					break;
				}
				case 6:
				{
					IeInternalCommonControl_BSYS bsysControl = new IeInternalCommonControl_BSYS();
					bsysControl.Decode(frame, cursor, context, controlValue.FunctionId);
					OptionalBsysControl = bsysControl;
					break;
				}
				case 7:
				{
					IeInternalCommonControl_Multimedia multimediaControl = new IeInternalCommonControl_Multimedia();
					multimediaControl.Decode(frame, cursor, context, controlValue.FunctionId);
					OptionalMultimediaControl = multimediaControl;
					break;
				}
				case 5:
				default:
				{
					IeTvpContentArray notInDecoder = new IeTvpContentArray();
					notInDecoder.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
					OptionalNotInDecoder = notInDecoder;
					break;
				}
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNO_NORRIRA
		{
			private ushort m_callBackFknNr;

			private ushort m_dataLen;

			private IeArgumentData m_optionaldata;

			public ushort callBackFknNr
			{
				get
				{
					return m_callBackFknNr;
				}
				internal set
				{
					m_callBackFknNr = value;
				}
			}

			public ushort dataLen
			{
				get
				{
					return m_dataLen;
				}
				internal set
				{
					m_dataLen = value;
				}
			}

			public IeArgumentData Optionaldata
			{
				get
				{
					return m_optionaldata;
				}
				internal set
				{
					m_optionaldata = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				callBackFknNr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				dataLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (cursor.BitsLeft > 16)
				{
					IeArgumentData ieArgumentData = new IeArgumentData();
					ieArgumentData.Decode(frame, cursor, context);
					Optionaldata = ieArgumentData;
				}
			}
		}

		private byte m_callbackId;

		private TagNORRIRA_CC m_optionalNORRIRA_CC;

		private IeInternalTvpTimerRequest m_optionaltimerReq;

		private IeInternalTvpPhyInitRequest m_optionalphyInitReq;

		private IeInternalTvpPocketControl m_optionalpocketControl;

		private TagNO_NORRIRA m_optionalNO_NORRIRA;

		public byte callbackId
		{
			get
			{
				return m_callbackId;
			}
			internal set
			{
				m_callbackId = value;
			}
		}

		public TagNORRIRA_CC OptionalNORRIRA_CC
		{
			get
			{
				return m_optionalNORRIRA_CC;
			}
			internal set
			{
				m_optionalNORRIRA_CC = value;
			}
		}

		public IeInternalTvpTimerRequest OptionaltimerReq
		{
			get
			{
				return m_optionaltimerReq;
			}
			internal set
			{
				m_optionaltimerReq = value;
			}
		}

		public IeInternalTvpPhyInitRequest OptionalphyInitReq
		{
			get
			{
				return m_optionalphyInitReq;
			}
			internal set
			{
				m_optionalphyInitReq = value;
			}
		}

		public IeInternalTvpPocketControl OptionalpocketControl
		{
			get
			{
				return m_optionalpocketControl;
			}
			internal set
			{
				m_optionalpocketControl = value;
			}
		}

		public TagNO_NORRIRA OptionalNO_NORRIRA
		{
			get
			{
				return m_optionalNO_NORRIRA;
			}
			internal set
			{
				m_optionalNO_NORRIRA = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			callbackId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (callbackId == 170 || callbackId == 171 || callbackId == 172)
			{
				TagNORRIRA_CC optionalNORRIRA_CC = new TagNORRIRA_CC();
				optionalNORRIRA_CC.Decode(frame, cursor, context);
				OptionalNORRIRA_CC = optionalNORRIRA_CC;
			}
			else if (callbackId == 30)
			{
				IeInternalTvpTimerRequest optionaltimerReq = new IeInternalTvpTimerRequest();
				optionaltimerReq.Decode(frame, cursor, context);
				OptionaltimerReq = optionaltimerReq;
			}
			else if (callbackId == 160)
			{
				IeInternalTvpPhyInitRequest ieInternalTvpPhyInitRequest = new IeInternalTvpPhyInitRequest();
				ieInternalTvpPhyInitRequest.Decode(frame, cursor, context);
				OptionalphyInitReq = ieInternalTvpPhyInitRequest;
			}
			else if (callbackId == 20)
			{
				IeInternalTvpPocketControl ieInternalTvpPocketControl = new IeInternalTvpPocketControl();
				ieInternalTvpPocketControl.Decode(frame, cursor, context);
				OptionalpocketControl = ieInternalTvpPocketControl;
			}
			else
			{
				TagNO_NORRIRA optionalNO_NORRIRA = new TagNO_NORRIRA();
				optionalNO_NORRIRA.Decode(frame, cursor, context);
				OptionalNO_NORRIRA = optionalNO_NORRIRA;
			}
		}
	}
}
