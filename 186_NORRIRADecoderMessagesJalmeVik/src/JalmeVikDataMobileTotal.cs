namespace NORRIRA.Decoder.Messages.JalmeVik
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;

	/// <summary>Message for MobileTotal entity.</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Mobile Data Transfer Change Report")]
	[Framework.MessageIdentification.MessageAttribute((MessageIdentity)61952)]
	[ParentMessage(61952, typeof(JalmeVikDataMessage))]
	public class JalmeVikDataMobileTotal : JalmeVikDataMessage
	{
		/// <summary>Property backing field for <see cref="MobileTotalUl"/>.</summary>
		private long _MobileTotalUl;
		
		/// <summary>Property backing field for <see cref="MobileTotalDl"/>.</summary>
		private long _MobileTotalDl;
		
		/// <summary>Method is used to identify the packet and if the identity is unknown then returns DecodedMessage.</summary>
		/// <param name="manager">Current identification manager.</param>
		/// <param name="cursor">Position in frame where the identification should begin.</param>
		/// <param name="data">Message frame.</param>
		/// <param name="context">Specifies the mode of identification.</param>
		/// <returns>Message derived object if identification was successful, otherwise null.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikDataMobileTotal));
		}
		
		/// <summary>Identified messages pass through this function when there is no inherited message detected.</summary>
		/// <param name="identity">The message identity associated with this message.</param>
		/// <param name="data">Message may use the provided frame to decode complex properties or to reconstruct split messages.</param>
		/// <returns>Created message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikDataMobileTotal(identity, data);
		}
		
		/// <summary>Constructor.</summary>
		/// <param name="identity">Message identity.</param>
		/// <param name="data">Message frame.</param>
		protected JalmeVikDataMobileTotal(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>Gets the MobileTotalUl.</summary>
		public long MobileTotalUl
		{
			get
			{
				return this._MobileTotalUl;
			}
			internal set
			{
				this._MobileTotalUl = value;
			}
		}

		/// <summary>Gets the MobileTotalDl.</summary>
		public long MobileTotalDl
		{
			get
			{
				return this._MobileTotalDl;
			}
			internal set
			{
				this._MobileTotalDl = value;
			}
		}
		
		/// <summary>The method should implement the decoding process.</summary>
		/// <param name="frame">Frame that contains data.</param>
		/// <param name="cursor">Position in frame where the decoding should begin.</param>
		/// <param name="context">Specifies the mode of decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MobileTotalUl = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
			this.MobileTotalDl = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
		}
	}
}
