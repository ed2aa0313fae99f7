namespace NORRIRA.Decoder.Messages.LG
{
	#region Namespace Imports

	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Business;
	
	#endregion


	/// <summary>
	/// Represents an LTE RRC BCH Status message.
	/// </summary>
	[MessageIdentification.ParentMessage(46186, typeof(LGLogMessage))]
    [MessageIdentification.MessageAttribute(MessageIdentity.LG_LTE_RRC_BCH_STATUS_ID)]
	[DisplayName("LTE RRC BCH Status")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class LGLteRrcBchStatus:LGLogMessage
	{

		#region New Fields

		/// <summary>
		/// The internal representaiton of CellId
		/// </summary>
		private ushort m_cellId;
		
		/// <summary>
		/// The internal representaiton of DownlinkFrequency
		/// </summary>
		private ushort m_downlinkFrequency;
		
		/// <summary>
		/// The internal representaiton of Purpose
		/// </summary>
		private global::NORRIRA.Decoder.Messages.LG.RrcBchProcedureIndication m_purpose;
		
		/// <summary>
		/// The internal representaiton of Result
		/// </summary>
		private global::NORRIRA.Decoder.Messages.LG.RrcBchProcedureResult m_result;
		#endregion

		#region New Methods
		

		#region Internal Methods
		/// <summary>
		/// Identifies and constructs a message from the hierarchy type and given data buffer.
		/// </summary>
		/// <param name="manager">The manager instance to be used for subsequent manipulation or creation of related messages.</param>
		/// <param name="cursor">The cursor.Specify the starting point to start with.</param>
		/// <param name="data">The data frame.Specify the frame that comprises the message to be identified</param>
		/// <param name="context">The instance of decoder context that is currently executing. Specify the Decoder context of the message.</param>
		/// <returns>The message type.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRrcBchStatus));
		}

		/// <summary>
		/// Creates a message based on the specified parameters.
		/// </summary>
		/// <param name="identity">The identity of the message.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		/// <returns>The with the given parameters is created.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteRrcBchStatus(identity, data);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Begin initialization.
		/// </summary>
		/// <param name="identity">The message identity.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		protected LGLteRrcBchStatus(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#endregion

		#endregion

		#region New Properties

		/// <summary>
		/// Gets or sets Cell ID.
		/// </summary>
		public ushort CellId
		{
			get
			{
				return this.m_cellId;
			}
			internal set
			{
				this.m_cellId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets Downlink Frequency.
		/// </summary>
		public ushort DownlinkFrequency
		{
			get
			{
				return this.m_downlinkFrequency;
			}
			internal set
			{
				this.m_downlinkFrequency = value;
			}
		}
		
		/// <summary>
		/// Gets or sets Purpose.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.LG.RrcBchProcedureIndication Purpose
		{
			get
			{
				return this.m_purpose;
			}
			internal set
			{
				this.m_purpose = value;
			}
		}
		
		/// <summary>
		/// Gets or sets Result.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.LG.RrcBchProcedureResult Result
		{
			get
			{
				return this.m_result;
			}
			internal set
			{
				this.m_result = value;
			}
		}
		#endregion

		#region Message Properties


		#endregion

		#region Message Methods

		/// <summary>
		/// Decodes the Message according to Hcdr.
		/// </summary>
		/// <param name="frame">The DataFrame, which contains the data of the Hcdr.</param>
		/// <param name="cursor">The Cursor, which pointed to the current position of the message to be decoded.</param>
		/// <param name="context">The context of the decoder.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if(!(this.CellId <= (ushort)511))
			{
				context.AddRangeFaultWarning("CellId", this.CellId, "This range of value[0..511] is only defined in \"3GPP TS 36.101\"", cursor.BitPosition-16, cursor.BitPosition-1);
			}
			{
				this.DownlinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				{
					Int64 @enum = (Int64) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
					{
						this.Purpose = (global::NORRIRA.Decoder.Messages.LG.RrcBchProcedureIndication) (@enum);
					}
				}
				{
					Int64 @enum = (Int64) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
					{
						this.Result = (global::NORRIRA.Decoder.Messages.LG.RrcBchProcedureResult) (@enum);
					}
				}
			}
		}
		#endregion

	}
}
