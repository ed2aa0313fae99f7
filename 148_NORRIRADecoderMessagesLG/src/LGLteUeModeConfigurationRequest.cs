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

	using System.Diagnostics;

	/// <summary>
	/// Represents an LTE UE Mode Configuration Request message.
	/// </summary>
	[MessageIdentification.ParentMessage(4610, typeof(LGMessageRequest))]
    [MessageIdentification.MessageAttribute(MessageIdentity.LG_LTE_UE_MODE_CONFIGURATION_REQUEST_ID)]
    [MessageIdentification.MessagePath("Debug;LG")]
	[DisplayName("LTE UE Mode Configuration Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class LGLteUeModeConfigurationRequest:LGMessageRequest
	{

		#region New Fields

		/// <summary>
		/// The internal representaiton of UeMode
		/// </summary>
		private global::NORRIRA.Decoder.Messages.LG.UeMode m_ueMode;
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteUeModeConfigurationRequest));
		}

		/// <summary>
		/// Creates a message based on the specified parameters.
		/// </summary>
		/// <param name="identity">The identity of the message.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		/// <returns>The with the given parameters is created.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteUeModeConfigurationRequest(identity, data);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Begin initialization.
		/// </summary>
		/// <param name="identity">The message identity.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		protected LGLteUeModeConfigurationRequest(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#endregion

		#endregion

		#region New Properties

		/// <summary>
		/// Gets if this message is internal OTA message or not.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets or sets UE Mode.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.LG.UeMode UeMode
		{
			get
			{
				return this.m_ueMode;
			}
			internal set
			{
				this.m_ueMode = value;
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

			{
				Int64 @enum = (Int64) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
				{
					this.UeMode = (global::NORRIRA.Decoder.Messages.LG.UeMode) (@enum);
				}
			}
		}
		#endregion

	}
}
