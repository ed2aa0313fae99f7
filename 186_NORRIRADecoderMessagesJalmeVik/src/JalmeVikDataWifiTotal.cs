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

	/// <summary>Message for WifiTotal entity.</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Wifi Data Transfer Change Report")]
	[Framework.MessageIdentification.MessageAttribute((MessageIdentity)61953)]
	[ParentMessage(61953, typeof(JalmeVikDataMessage))]
	public class JalmeVikDataWifiTotal : JalmeVikDataMessage
	{
		/// <summary>Property backing field for <see cref="WifiTotalUl"/>.</summary>
		private long _WifiTotalUl;
		
		/// <summary>Property backing field for <see cref="WifiTotalDl"/>.</summary>
		private long _WifiTotalDl;
		
		/// <summary>Method is used to identify the packet and if the identity is unknown then returns DecodedMessage.</summary>
		/// <param name="manager">Current identification manager.</param>
		/// <param name="cursor">Position in frame where the identification should begin.</param>
		/// <param name="data">Message frame.</param>
		/// <param name="context">Specifies the mode of identification.</param>
		/// <returns>Message derived object if identification was successful, otherwise null.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikDataWifiTotal));
		}
		
		/// <summary>Identified messages pass through this function when there is no inherited message detected.</summary>
		/// <param name="identity">The message identity associated with this message.</param>
		/// <param name="data">Message may use the provided frame to decode complex properties or to reconstruct split messages.</param>
		/// <returns>Created message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikDataWifiTotal(identity, data);
		}
		
		/// <summary>Constructor.</summary>
		/// <param name="identity">Message identity.</param>
		/// <param name="data">Message frame.</param>
		protected JalmeVikDataWifiTotal(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>Gets the WifiTotalUl.</summary>
		public long WifiTotalUl
		{
			get
			{
				return this._WifiTotalUl;
			}
			internal set
			{
				this._WifiTotalUl = value;
			}
		}

		/// <summary>Gets the WifiTotalDl.</summary>
		public long WifiTotalDl
		{
			get
			{
				return this._WifiTotalDl;
			}
			internal set
			{
				this._WifiTotalDl = value;
			}
		}
		
		/// <summary>The method should implement the decoding process.</summary>
		/// <param name="frame">Frame that contains data.</param>
		/// <param name="cursor">Position in frame where the decoding should begin.</param>
		/// <param name="context">Specifies the mode of decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.WifiTotalUl = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
			this.WifiTotalDl = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
		}
	}
}
