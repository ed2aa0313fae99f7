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
	/// Represents an LTE EMMNVM Data NVM SWVER message.
	/// </summary>
	[MessageIdentification.ParentMessage(46231, typeof(LGLogMessage))]
    [MessageIdentification.MessageAttribute(MessageIdentity.LG_LTE_EMMNVM_DATA_NVM_SOFTWARE_VERSION_ID)]
    [MessageIdentification.MessagePath("Debug;LG")]
	[DisplayName("LTE EMMNVM Data NVM SWVER")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class LGLteEmmNvmDataNvmSoftwareVersion:LGLogMessage
	{

		#region New Fields

		/// <summary>
		/// The internal representaiton of SoftwareVersionNumber
		/// </summary>
		private uint m_softwareVersionNumber;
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteEmmNvmDataNvmSoftwareVersion));
		}

		/// <summary>
		/// Creates a message based on the specified parameters.
		/// </summary>
		/// <param name="identity">The identity of the message.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		/// <returns>The with the given parameters is created.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteEmmNvmDataNvmSoftwareVersion(identity, data);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Begin initialization.
		/// </summary>
		/// <param name="identity">The message identity.Specify the identity of the message.</param>
		/// <param name="data">The data frame.Specify the frame where the message is present.</param>
		protected LGLteEmmNvmDataNvmSoftwareVersion(MessageIdentity identity, Frame data) : 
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
		/// Gets or sets Software Version Number.
		/// </summary>
		public uint SoftwareVersionNumber
		{
			get
			{
				return this.m_softwareVersionNumber;
			}
			internal set
			{
				this.m_softwareVersionNumber = value;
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

			this.SoftwareVersionNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
		#endregion

	}
}
