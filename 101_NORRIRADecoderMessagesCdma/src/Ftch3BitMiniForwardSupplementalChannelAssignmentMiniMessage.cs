// EMPSL:2.0 (C#.NET) Managed=True
#pragma warning restore 1591, 1573
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	
	
	/// <summary>Instantiable message for &quot;FTCH_3BIT_MINI_FORWARD_SUPPLEMENTAL_CHANNEL_ASSIGNMENT&quot;.</summary>
	[System.Serializable()]
	[ParentMessageAttribute(2, typeof(Layer3Ftch3BitMiniMessage))]
	[MessageAttribute((IdentityRepository.MessageIdentity.FTCH_3BIT_MINI_FORWARD_SUPPLEMENTAL_CHANNEL_ASSIGNMENT))]
	[System.ComponentModel.DisplayName("Forward Supplemental Channel Assignment Mini Message")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage : Layer3Ftch3BitMiniMessage
	{
		
		/// <summary>Storage for property &apos;FOR_SCH_ID&apos;</summary>
		private byte _forSchId;
		
		/// <summary>Storage for property &apos;FOR_SCH_DURATION&apos;</summary>
		private IeSCH_DURATION _forSchDuration;
		
		/// <summary>Storage for property &apos;FOR_SCH_START_TIME&apos;</summary>
		private byte _forSchStartTime;
		
		/// <summary>Storage for property &apos;SCCL_INDEX&apos;</summary>
		private byte _scclIndex;
		
		#region Instantiation
		
		/// <summary>Identifies and classifies the specified frame data.</summary>
		/// <param name="manager">The manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The data.</param>
		/// <param name="context">The context.</param>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage));
		}
		
		/// <summary>Implements the factory method for creating an instance.</summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage(identity, data);
		}
		
		/// <summary>Initializes a new instance of the <see cref="Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage" /> class.</summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#endregion Instantiation
		#region Structure
		
		/// <summary>Gets or sets the &apos;FOR_SCH_ID&apos; field.</summary>
		public byte FOR_SCH_ID
		{
			get
			{
				return this._forSchId;
			}
			internal set
			{
				this._forSchId = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;FOR_SCH_DURATION&apos; field.</summary>
		public IeSCH_DURATION FOR_SCH_DURATION
		{
			get
			{
				return this._forSchDuration;
			}
			internal set
			{
				this._forSchDuration = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;FOR_SCH_START_TIME&apos; field.</summary>
		public byte FOR_SCH_START_TIME
		{
			get
			{
				return this._forSchStartTime;
			}
			internal set
			{
				this._forSchStartTime = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;SCCL_INDEX&apos; field.</summary>
		public byte SCCL_INDEX
		{
			get
			{
				return this._scclIndex;
			}
			internal set
			{
				this._scclIndex = value;
			}
		}
		#endregion Structure
		#region Decoding
		
		/// <summary>Decodes the specified frame data.</summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.FOR_SCH_ID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			IeSCH_DURATION ieSCH_DURATION = new IeSCH_DURATION();
			ieSCH_DURATION.Decode(frame, cursor, context);
			FOR_SCH_DURATION = ieSCH_DURATION;
			this.FOR_SCH_START_TIME = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
			this.SCCL_INDEX = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
		}
		#endregion Decoding
	}
}
