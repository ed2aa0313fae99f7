namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Text;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	/// <summary>
	/// DO Location Notification Message Message
	/// </summary>
	#region Attributes

	[Serializable]
	[ParentMessageAttribute(new byte[] { (byte)20, (byte)4 }, typeof(EvdoSignalingMessage))]
	[MessageAttribute(MessageIdentity.EvdoStream0ApplicationLocationNotification)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Location Notification Message")]
	[MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
	#endregion
	public class EvdoStream0ApplicationLocationNotification : EvdoSignalingMessage
	{
		#region Fields

		private IeStreamApplication_LocationNotification m_streamApplication_LocationNotification;
		#endregion
		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationLocationNotification));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoStream0ApplicationLocationNotification(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">Decoded Message Identity</param>
		/// <param name="data">Associated Frame Data</param>
		#region Constructor

		protected EvdoStream0ApplicationLocationNotification(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		#endregion

		#endregion
		#region Properties

		/// <summary>
		/// StreamApplication_LocationNotification
		/// </summary>
		public IeStreamApplication_LocationNotification StreamApplication_LocationNotification
		{
			get
			{
				return m_streamApplication_LocationNotification;
			}
			internal set
			{
				m_streamApplication_LocationNotification = value;
			}
		} // StreamApplication_LocationNotification


        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream0;
            } // get
        } // Protocol


		#endregion
		#region Codec

		/// <summary>
		/// Decode this message data at the specified cursor position in a stream
		/// </summary> 
		/// <param name="frame">The data frame where this message will be decoded from</param>
		/// <param name="cursor">The cursor indicating the position in the stream where the data begins</param>		
		/// <param name="context"> An encoder context for storing state between messages and frames.</param>
		#region Decode
		/// <summary>
		/// Decode this message data to the specified cursor position in a stream
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeStreamApplication_LocationNotification data = new IeStreamApplication_LocationNotification();
			data.Decode(frame, cursor, context);
			StreamApplication_LocationNotification = data;
		} // DecodeMessage
		#endregion

		#endregion

	}
}
