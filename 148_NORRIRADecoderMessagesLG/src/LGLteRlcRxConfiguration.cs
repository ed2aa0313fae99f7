namespace NORRIRA.Decoder.Messages.LG
{
	#region Namespace Imports

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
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
	/// Represents an LTE RLC Rx Configuration message.
	/// </summary>
	[MessageIdentification.ParentMessage(46218, typeof(LGLogMessage))]
    [MessageIdentification.MessageAttribute(MessageIdentity.LG_LTE_RLC_RX_CONFIGURATION_ID)]
	[DisplayName("LTE RLC Rx Configuration")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class LGLteRlcRxConfiguration:LGLogMessage
	{

		#region New Fields

		private ReadOnlyCollection<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem> m_rxConfigParam;
		
		/// <summary>
		/// The internal representaiton of NumRb
		/// </summary>
		private uint m_numRb;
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRlcRxConfiguration));
		}

		/// <summary>
		/// Creates a message based on the specified parameters.
		/// </summary>
		/// <param name="identity">The identity of the message.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		/// <returns>The with the given parameters is created.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteRlcRxConfiguration(identity, data);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Begin initialization.
		/// </summary>
		/// <param name="identity">The message identity.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		protected LGLteRlcRxConfiguration(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#endregion

		#endregion

		#region New Properties

		/// <summary>
		/// Gets or sets Number of Radio Bearer.
		/// <remarks>
        ///                &lt;list type&gt;
        ///                    &lt;item&gt;
        ///                        &lt;term&gt; Range &lt;/term&gt;
        ///                        &lt;description&gt;[0..10]&lt;/description&gt;
        ///                    &lt;/item&gt; 
        ///                &lt;/list&gt;  
        ///            </remarks>
		/// </summary>
		public uint NumRb
		{
			get
			{
				return this.m_numRb;
			}
			internal set
			{
				this.m_numRb = value;
			}
		}
		
		/// <summary>
		/// Gets or sets RX Config.
		/// </summary>
		public global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem> RxConfigParam
		{
			get
			{
				if (this.m_rxConfigParam == null)
				{
					this.m_rxConfigParam = new ReadOnlyCollection<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem>(new global::System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem>());
				}
				return this.m_rxConfigParam;
			}
			internal set
			{
				this.m_rxConfigParam = value;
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

			this.NumRb = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if(!(this.NumRb <= (uint)10))
			{
				context.AddRangeFaultWarning("NumRb", this.NumRb, null, cursor.BitPosition-32, cursor.BitPosition-1);
			}
			{
				const int arraysize = 10;
				List<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem> @new = new List<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem>((int)(NumRb>arraysize ? arraysize : NumRb));
				global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem item;
				for (int i = 0; i<arraysize && i<NumRb; i=i+1)
				{
					item = new global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem();
					item.Decode(frame, cursor, context);
					// Add decoded item.
					@new.Add(item);
				}
				RxConfigParam = new ReadOnlyCollection<global::NORRIRA.Decoder.Messages.LG.IeRxConfigParamItem>(@new);
			}
		}
		#endregion

	}
}
