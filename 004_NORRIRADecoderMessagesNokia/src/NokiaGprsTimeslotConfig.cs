using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization.Formatters.Binary;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;


using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	#region NokiaGprsTimeslotConfig Class

	///<summary>
	/// This message contains information on GPRS Timeslot feature for both uplink and downlink.
	/// </summary>
	[System.ComponentModel.DisplayName("GPRS Timeslot Report")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.NokiaGprsTimeslotConfig)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(262145,typeof(NokiaLegacyTraceMessage))]
	public class NokiaGprsTimeslotConfig : NokiaLegacyTraceMessage
	{
		#region Private fields
		
		private byte m_TBF;
		private byte m_NokiaDirection;
		private TagCOUNT m_OptionalCOUNT;
		private ReadOnlyCollection<byte> m_OptionalTimeslotAllocation;
		#endregion
		#region Constants
		#endregion
		
		#region IdentityRepository and Serialization constructors

		/// <summary>
		/// This method is called by the Hierarchy Manager when it attempts to identify messages from the message
		/// byte stream.
		/// This method calls the DecodedMessage.InternalCreateMessage method with the appropriate parameters.
		/// </summary>
		/// <param name="manager">The HierarchyManager object invoking this method</param>
		/// <param name="cursor">The location in the data stream where this message begins</param>
		/// <param name="data">The frame from which this message is being decoded</param>
		/// <param name="context">The MessageIdentificationContext for the message</param>
		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsTimeslotConfig));
		}
		
		/// <summary>
		/// This is the method that creates a message of the type NokiaGprsTimeslotConfig. It is being invoked using reflection
		/// by the MessageIdentificationCache class.
		/// This method MUST have the signature defined below.
		/// </summary>
		/// <param name="identity">The identity that causes the construction of the message</param>
		/// <param name="data">The data frame that contains the message</param>
		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGprsTimeslotConfig(identity, data);
		}
		
		/// <summary>
		/// The protected constructor for the NokiaGprsTimeslotConfig class.
		/// All constructor calls to this class must go through this method. If this method is skipped, the message
		/// identification engine will not be able to construct this as a message.
		/// </summary>
		/// <param name="identity">The MessageIdentity value for this message type</param>
		/// <param name="data">The Frame that contains this message</param>
		protected NokiaGprsTimeslotConfig(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion
		#region Public Properties
		
		///<summary>
		/// The value of the TBF Mode.
		/// </summary>
		public byte TBF
		{
			get
			{
				return this.m_TBF;
			}
			internal set
			{
				this.m_TBF = value;
			}
		}
		
		///<summary>
		/// Traffic Direction:
		/// 0 - Downlink
		/// 1 - Uplink
		/// </summary>
		public byte NokiaDirection
		{
			get
			{
				return this.m_NokiaDirection;
			}
			internal set
			{
				this.m_NokiaDirection = value;
			}
		}
		
		public TagCOUNT OptionalCOUNT
		{
			get
			{
				return this.m_OptionalCOUNT;
			}
			internal set
			{
				this.m_OptionalCOUNT = value;
			}
		}
		
		public ReadOnlyCollection<byte> OptionalTimeslotAllocation
		{
			get
			{
				return this.m_OptionalTimeslotAllocation;
			}
			internal set
			{
				this.m_OptionalTimeslotAllocation = value;
			}
		}
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// The method that decodes the message and fills in the fields of this class
		/// </summary>
		/// <param name="frame">The frame object from within which this message is to be decoded</param>
		/// <param name="cursor">The cursor within the stream where this message starts</param>
		/// <param name="context">The context in which this message is being decoded</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TBF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NokiaDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(this.TraceId == 15466503 || this.TraceId == 17825799)
			{
				TagCOUNT OptionalCOUNTObject = new TagCOUNT();
				OptionalCOUNTObject.Decode(frame, cursor, context);
				OptionalCOUNT = OptionalCOUNTObject;
			}
			else
			{
				List<byte> tempOptionalTimeslotAllocationValue = new List<byte>(8);
				for(int OptionalTimeslotAllocationItr = 0; OptionalTimeslotAllocationItr < 8; OptionalTimeslotAllocationItr++)
				{
					tempOptionalTimeslotAllocationValue.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				OptionalTimeslotAllocation = new ReadOnlyCollection<byte>(tempOptionalTimeslotAllocationValue);
			}
		}
		#endregion

		#region TagCOUNT Message
		
		///<summary>
		/// Count:8bits
		/// TS Count
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagCOUNT
		{
			#region Private fields

			private byte m_TS_Count;

			#endregion
			#region Public Properties
			
			public byte TS_Count
			{
				get
				{
					return this.m_TS_Count;
				}
				internal set
				{
					this.m_TS_Count = value;
				}
			}
			#endregion
			#region Methods
			
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				TS_Count = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			#endregion
		}

		#endregion
	}
	#endregion
}
