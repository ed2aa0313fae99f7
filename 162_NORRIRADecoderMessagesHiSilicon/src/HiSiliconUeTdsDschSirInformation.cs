#region Using Directives

#if( REFERENCETEST )
using "mscorlib.dll", Version = 4.0.0.0
using "NORRIRA.Decoder.Framework.dll", Version = 4.3.0.0
using "NORRIRA.DataModel.dll", Version = 4.3.0.0
using "NORRIRA.Business.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.SharedUtility.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.L3Eps.dll", Version = 4.3.0.0
using "NORRIRA.HiSilicon.Shared.dll", Version = 4.3.0.0
using "NORRIRA.IdentityRepository.dll", Version = 4.3.0.0
using "System.dll", Version = 2.0.0.0
using "NORRIRA.Core.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.Internal.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.Sip.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.L3.dll", Version = 4.3.0.0
#endif

using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
	{
	[Serializable]
	[ParentMessageAttribute(1879429473, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentity.HiSiliconUeTdsDschSirInformation)]
	[DisplayName("TDS DT DSCH SIR Information")]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeTdsDschSirInformation: HiSiliconReportedDataMessage
        {
        ushort uartBuffSubFn;
        ushort uartBuffState;
        ushort uartBuff504;
        ushort uartMsgId;
        ushort uartBuffData4;
        ushort uartBuffData5;
        ushort uartBuffData6;
        ushort uartBuffData7;
        ushort uartBuffData8;
        ushort uartBuffData9;
        ushort uartBuffData10;
        ushort dschSir;
        ushort uartBuffData12;
        ushort uartBuffData13;
        ushort uartBuffData14;
        ushort uartBuffData15;
        ushort uartBuffData16;
        ushort uartBuffData17;
        ushort uartBuffData18;
        ushort uartBuffData19;
        ushort uartBuffData20;
        ushort uartBuffData21;
        ushort uartBuffData22;
        ushort uartBuffData23;
        ushort uartBuffData24;
        ushort uartBuffData25;
        ushort uartBuffData26;
        ushort uartBuffData27;
        ushort uartBuffData28;
        ushort uartBuffData29;
        ushort uartBuffData30;
        ushort uartBuffData31;
        ushort uartBuffData32;
        ushort uartBuffData33;
        ushort uartBuffData34;
        ushort uartBuffData35;
        
        #region Constructor

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsDschSirInformation));
			}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			{
			return new HiSiliconUeTdsDschSirInformation(identity, data);
			}

		protected HiSiliconUeTdsDschSirInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
			{
			}

		#endregion

		#region Properties

		public ushort UartBuffSubFn
			{
			get
				{
				return this.uartBuffSubFn;
				}
			internal set
				{
				this.uartBuffSubFn = value;
				}
			}

		public ushort UartBuffState
			{
			get
				{
				return this.uartBuffState;
				}
			internal set
				{
				this.uartBuffState = value;
				}
			}

		public ushort UartBuff504
			{
			get
				{
				return this.uartBuff504;
				}
			internal set
				{
				this.uartBuff504 = value;
				}
			}

		public ushort UartMsgId
			{
			get
				{
				return this.uartMsgId;
				}
			internal set
				{
				this.uartMsgId = value;
				}
			}

		public ushort UartBuffData4
			{
			get
				{
				return this.uartBuffData4;
				}
			internal set
				{
				this.uartBuffData4 = value;
				}
			}

		public ushort UartBuffData5
			{
			get
				{
				return this.uartBuffData5;
				}
			internal set
				{
				this.uartBuffData5 = value;
				}
			}

		public ushort UartBuffData6
			{
			get
				{
				return this.uartBuffData6;
				}
			internal set
				{
				this.uartBuffData6 = value;
				}
			}

		public ushort UartBuffData7
			{
			get
				{
				return this.uartBuffData7;
				}
			internal set
				{
				this.uartBuffData7 = value;
				}
			}

		public ushort UartBuffData8
			{
			get
				{
				return this.uartBuffData8;
				}
			internal set
				{
				this.uartBuffData8 = value;
				}
			}

		public ushort UartBuffData9
			{
			get
				{
				return this.uartBuffData9;
				}
			internal set
				{
				this.uartBuffData9 = value;
				}
			}

		public ushort UartBuffData10
			{
			get
				{
				return this.uartBuffData10;
				}
			internal set
				{
				this.uartBuffData10 = value;
				}
			}

		public ushort DschSir
			{
			get
				{
				return this.dschSir;
				}
			internal set
				{
				this.dschSir = value;
				}
			}

		public ushort UartBuffData12
			{
			get
				{
				return this.uartBuffData12;
				}
			internal set
				{
				this.uartBuffData12 = value;
				}
			}

		public ushort UartBuffData13
			{
			get
				{
				return this.uartBuffData13;
				}
			internal set
				{
				this.uartBuffData13 = value;
				}
			}

		public ushort UartBuffData14
			{
			get
				{
				return this.uartBuffData14;
				}
			internal set
				{
				this.uartBuffData14 = value;
				}
			}

		public ushort UartBuffData15
			{
			get
				{
				return this.uartBuffData15;
				}
			internal set
				{
				this.uartBuffData15 = value;
				}
			}

		public ushort UartBuffData16
			{
			get
				{
				return this.uartBuffData16;
				}
			internal set
				{
				this.uartBuffData16 = value;
				}
			}

		public ushort UartBuffData17
			{
			get
				{
				return this.uartBuffData17;
				}
			internal set
				{
				this.uartBuffData17 = value;
				}
			}

		public ushort UartBuffData18
			{
			get
				{
				return this.uartBuffData18;
				}
			internal set
				{
				this.uartBuffData18 = value;
				}
			}

		public ushort UartBuffData19
			{
			get
				{
				return this.uartBuffData19;
				}
			internal set
				{
				this.uartBuffData19 = value;
				}
			}

		public ushort UartBuffData20
			{
			get
				{
				return this.uartBuffData20;
				}
			internal set
				{
				this.uartBuffData20 = value;
				}
			}

		public ushort UartBuffData21
			{
			get
				{
				return this.uartBuffData21;
				}
			internal set
				{
				this.uartBuffData21 = value;
				}
			}

		public ushort UartBuffData22
			{
			get
				{
				return this.uartBuffData22;
				}
			internal set
				{
				this.uartBuffData22 = value;
				}
			}

		public ushort UartBuffData23
			{
			get
				{
				return this.uartBuffData23;
				}
			internal set
				{
				this.uartBuffData23 = value;
				}
			}

		public ushort UartBuffData24
			{
			get
				{
				return this.uartBuffData24;
				}
			internal set
				{
				this.uartBuffData24 = value;
				}
			}

		public ushort UartBuffData25
			{
			get
				{
				return this.uartBuffData25;
				}
			internal set
				{
				this.uartBuffData25 = value;
				}
			}

		public ushort UartBuffData26
			{
			get
				{
				return this.uartBuffData26;
				}
			internal set
				{
				this.uartBuffData26 = value;
				}
			}

		public ushort UartBuffData27
			{
			get
				{
				return this.uartBuffData27;
				}
			internal set
				{
				this.uartBuffData27 = value;
				}
			}

		public ushort UartBuffData28
			{
			get
				{
				return this.uartBuffData28;
				}
			internal set
				{
				this.uartBuffData28 = value;
				}
			}

		public ushort UartBuffData29
			{
			get
				{
				return this.uartBuffData29;
				}
			internal set
				{
				this.uartBuffData29 = value;
				}
			}

		public ushort UartBuffData30
			{
			get
				{
				return this.uartBuffData30;
				}
			internal set
				{
				this.uartBuffData30 = value;
				}
			}

		public ushort UartBuffData31
			{
			get
				{
				return this.uartBuffData31;
				}
			internal set
				{
				this.uartBuffData31 = value;
				}
			}

		public ushort UartBuffData32
			{
			get
				{
				return this.uartBuffData32;
				}
			internal set
				{
				this.uartBuffData32 = value;
				}
			}

		public ushort UartBuffData33
			{
			get
				{
				return this.uartBuffData33;
				}
			internal set
				{
				this.uartBuffData33 = value;
				}
			}

		public ushort UartBuffData34
			{
			get
				{
				return this.uartBuffData34;
				}
			internal set
				{
				this.uartBuffData34 = value;
				}
			}

		public ushort UartBuffData35
			{
			get
				{
				return this.uartBuffData35;
				}
			internal set
				{
				this.uartBuffData35 = value;
				}
			}

		#endregion

		#region Inherited methods

		protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			base.DecodeMessage(frame, cursor, context);

			this.UartBuffSubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuff504 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartMsgId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData8 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData9 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData10 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DschSir = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData12 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData13 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData14 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData15 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData16 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData17 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData18 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData19 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData20 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData21 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData22 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData23 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData24 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData25 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData26 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData27 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData28 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData29 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData30 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData31 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData32 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData33 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData34 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UartBuffData35 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}

		#endregion
		}
	}
