namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Security.Permissions;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

	#region Message Attributes
	/// <summary>Describes the radio links of a cell together with the state of its E-HICH, E-RGCH and E-AGCH channels.</summary>
	[Serializable]
	[DisplayName("RRC Radio Link Description")]
	[MessageAttribute(MessageIdentity.TvpRrcRadioLinkReport)]
	#region EMPSL Generated Code
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	#endregion EMPSL Generated Code
	[ParentMessage(428, typeof(TvpMessage))]
	#endregion
	public class TvpRrcRadioLinkReport : TvpMessage
	{
		#region IMessageClassFactory members

		/// <summary>Identifies a message</summary>
		///	<remarks>Once identification has been successfully completed the method should construct a proper IMessageClass object 
		///	and call InternalCreateMessage in order to create an actual message with decoding hierarchy properly constructed</remarks>
		///	<param name="manager">The actual decoding hierarchy manager</param>
		///	<param name="cursor">Current cursor on the data frame. Cursor always points to the data after the last byte of identified message 
		///	data, so in fact after the last partially identified message. This always points to the data that are still not decoded and it's not 
		///	taken into account general seek position on data frame - however identification could require access to all parts of the data using 
		///	DataFrame</param>
		///	<param name="data">Current data frame - can be used to access to entire frame</param>
		///	<param name="context">Identification context holding literals for messages in hierarchy and more</param>
		///	<returns>Properly identified and constructed message. MessageUnknown should be returned in case a message cannot be identified.</returns>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRrcRadioLinkReport));
		}

		/// <summary>Creates a proper message instance for identified message</summary>
		/// <param name="identity">Identity of the message to create</param>
		/// <param name="data">Original data frame</param>
		/// <returns>Successfully created message (null if message has negative attribute).</returns>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpRrcRadioLinkReport(identity, data);
		}

		/// <summary>Constructor</summary>
		/// <param name="identity">Identity of a message</param>
		/// <param name="data">Original frame</param>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		protected TvpRrcRadioLinkReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion
		#region Optional Content
		internal List<IeRadioLink> m_optionalRadioLinks;
		/// <summary>Optional Radio Links</summary>
		/// <remarks>no remarks</remarks>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		public ReadOnlyCollection<IeRadioLink> OptionalRadioLinks
		{
			get
			{
				if (this.m_optionalRadioLinks == null)
					return null;
				else
					return new ReadOnlyCollection<IeRadioLink>(this.m_optionalRadioLinks);
			}
		}

		private IeEhichInfo dqm;
		/// <summary>Optional Ehich Info</summary>
		/// <remarks>no remarks</remarks>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		public IeEhichInfo OptionalEhichInfo
		{
			get
			{
				return this.dqm;
			}
			internal set
			{
				this.dqm = value;
			}
		}

		private IeErgchInfo dqn;
		/// <summary>Optional Ergch Info</summary>
		/// <remarks>no remarks</remarks>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		public IeErgchInfo OptionalErgchInfo
		{
			get
			{
				return this.dqn;
			}
			internal set
			{
				this.dqn = value;
			}
		}

		private IeEagchInfo dqo;
		/// <summary>Optional Eagch Info</summary>
		/// <remarks>no remarks</remarks>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		public IeEagchInfo OptionalEagchInfo
		{
			get
			{
				return this.dqo;
			}
			internal set
			{
				this.dqo = value;
			}
		}

        /// <summary>Decodes message from frame.</summary>
        /// <param name="frame">Actual decoding frame.</param>
        /// <param name="cursor">Actual decoding position.</param>
        /// <param name="context">Decoding context.</param>
        #region EMPSL Generated Code
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        #endregion EMPSL Generated Code
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool NoMoreOptionals = false;
            do
            {
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    if (m_optionalRadioLinks == null)
                        m_optionalRadioLinks = new List<IeRadioLink>();
                    IeRadioLink optionalRadioLink = new IeRadioLink();
                    optionalRadioLink.Decode(frame, cursor, context);
                    m_optionalRadioLinks.Add(optionalRadioLink);
                }
                else if (OptionalEhichInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
                {
                    IeEhichInfo optionalEhichInfo = new IeEhichInfo();
                    optionalEhichInfo.Decode(frame, cursor, context);
                    OptionalEhichInfo = optionalEhichInfo;
                }
                else if (OptionalErgchInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2U))
                {
                    IeErgchInfo optionalErgchInfo = new IeErgchInfo();
                    optionalErgchInfo.Decode(frame, cursor, context);
                    OptionalErgchInfo = optionalErgchInfo;
                }
                else if (OptionalEagchInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3U))
                {
                    IeEagchInfo optionalEagchInfo = new IeEagchInfo();
                    optionalEagchInfo.Decode(frame, cursor, context);
                    OptionalEagchInfo = optionalEagchInfo;
                }
                else
                {
                    NoMoreOptionals = true;
                }
            }
            while (!NoMoreOptionals);
        }
		#endregion
	}

}
