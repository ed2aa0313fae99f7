namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	
	/// <summary>
	/// Decoder class for EV-DO State.
	/// </summary>
	[MessageAttribute((MessageIdentity)27006)] 
	[System.ComponentModel.DisplayNameAttribute("EV-DO State")] 
	[Serializable()]
	[ParentMessage(4222, typeof(QualcommCdmaLogrecordMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class Qualcomm1xEvdoState : QualcommCdmaLogrecordMessage
	{
		
		private byte m_atState;
		
		private byte m_sessionState;
		
		private byte m_almpState;
		
		private byte m_initState;
		
		private byte m_idleState;
		
		private byte m_connectedState;
		
		private byte m_routeUpdateState;
		
		private byte m_ovhdMsgState;
		
		private byte m_hdrHybridMode;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoState));
		}
		
		/// <summary>
		/// Instance factory for EV-DO State.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoState(identity, data);
		}
		
		protected Qualcomm1xEvdoState(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// This field indicates the current AT state.```1: Inactive state, 2: Initialization state, 3: Idle state, 4: Connected state```
		/// </summary>
		public byte AtState
		{
			get
			{
				return this.m_atState;
			}
			internal set
			{
				this.m_atState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the current Session state. ```0: Closed state, 1: Gaining state, 2: Opened state, 3: Migrating state, 4: Resuming state, 5: Conversion state```
		/// </summary>
		public byte SessionState
		{
			get
			{
				return this.m_sessionState;
			}
			internal set
			{
				this.m_sessionState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the current ALMP state.```0: Not negotiated, 1: acquire Sleep State, 2: acquire Inactive State, 3:Negotiated```
		/// </summary>
		public byte AlmpState
		{
			get
			{
				return this.m_almpState;
			}
			internal set
			{
				this.m_almpState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the current Initialization state.```0x00: null, 0x01: Wait for Access Network acquisition, 0x02: Acquire Access Network, 0x03: Monitor Control Channel, 0x04: Search for and acquire Control Channel, 0x05: Monitor Control Channel for reception of serving network, 0x06: Idle state```
		/// </summary>
		public byte InitState
		{
			get
			{
				return this.m_initState;
			}
			internal set
			{
				this.m_initState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the current Idle state. ```0: null, 1: serving network loss detection timer, 2: lose serving network..Idle state.```
		/// </summary>
		public byte IdleState
		{
			get
			{
				return this.m_idleState;
			}
			internal set
			{
				this.m_idleState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the current Connection state.```0: null, 1: Connection open, 2: Connection closed```
		/// </summary>
		public byte ConnectedState
		{
			get
			{
				return this.m_connectedState;
			}
			internal set
			{
				this.m_connectedState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the route update state.```0: without dormency, 1: Wake Up, 2: Connection Negotiation, 3: Connection Open, 4: Serving Network Loss Detection, 5: Connection Close```
		/// </summary>
		public byte RouteUpdateState
		{
			get
			{
				return this.m_routeUpdateState;
			}
			internal set
			{
				this.m_routeUpdateState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the Overhead Message update state. ```0: null, 1: monitor control channel, 2: collect messages (stay for 10s), 3: Resume collection```
		/// </summary>
		public byte OvhdMsgState
		{
			get
			{
				return this.m_ovhdMsgState;
			}
			internal set
			{
				this.m_ovhdMsgState = value;
			}
		}
		
		/// <summary>
		/// This field indicates the maximum HDR revision mode that is supported by the UE.```0x0: Rev 0, 0x1: Rev A```
		/// </summary>
		public byte HdrHybridMode
		{
			get
			{
				return this.m_hdrHybridMode;
			}
			internal set
			{
				this.m_hdrHybridMode = value;
			}
		}
		
		/// <summary>
		/// Decodes the raw binary data
		/// </summary>
		/// <param name="frame">A data frame to decode</param>
		/// <param name="cursor">Controls the reading of the bits in the data frame.</param>
		/// <param name="context">The context to use when decoding this message</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.AtState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SessionState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.AlmpState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.InitState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.IdleState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.ConnectedState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.RouteUpdateState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.OvhdMsgState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.HdrHybridMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		
		/// <summary>
		/// This field indicates the current AT state.
		/// </summary>
		public EvdoAtStateValue EvdoAtState
		{
			get
			{
				if (Enum.IsDefined(typeof(EvdoAtStateValue), (int)this.AtState))
				{
					return ((EvdoAtStateValue)(this.AtState));
				}
				else
				{
					return EvdoAtStateValue.Invalid;
				}
			}
		}
	}
}
