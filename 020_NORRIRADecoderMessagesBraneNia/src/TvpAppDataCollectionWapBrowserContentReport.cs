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
	/// <summary>Information about a single wap browsing action</summary>
	[Serializable]
	[DisplayName("APP DC WapBrowser Content Report")]
	[MessageAttribute(MessageIdentity.TvpAppDataCollectionWapBrowserContentReport)]
	[ParentMessage(604, typeof(TvpMessage))]
	#region EMPSL Generated Code
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	#endregion EMPSL Generated Code
	#endregion
	public class TvpAppDataCollectionWapBrowserContentReport : TvpMessage
	{
		private ReadOnlyCollection<ContentsElement> m_contents;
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAppDataCollectionWapBrowserContentReport));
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
			return new TvpAppDataCollectionWapBrowserContentReport(identity, data);
		}

		/// <summary>Constructor</summary>
		/// <param name="identity">Identity of a message</param>
		/// <param name="data">Original frame</param>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		protected TvpAppDataCollectionWapBrowserContentReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion
		#region Raw Content

		#endregion
		#region Optional Content
		/// <summary>Contents</summary>
		/// <remarks>no remarks</remarks>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				return m_contents;
			}
			internal set
			{
				m_contents = value; 
			}
		}

		/// <summary>Contents</summary>
		/// <remarks>no remarks</remarks>
		[Serializable()]
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		public class ContentsElement
		{
			private Byte dqi;
			/// <summary>Information Element Identifier</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public Byte Iei
			{
				get
				{
					return this.dqi;
				}
				internal set
				{
					this.dqi = value;
				}
			}

			private Byte dqj;
			/// <summary>Information Element Length</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public Byte IeiLength
			{
				get
				{
					return this.dqj;
				}
				internal set
				{
					this.dqj = value;
				}
			}

			private IeWapContent dqk;
			/// <summary>Optional Wap Contents</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public IeWapContent OptionalWapContent
			{
				get
				{
					return this.dqk;
				}
				internal set
				{
					this.dqk = value;
				}
			}

			private IeNrOfWapContent dql;
			/// <summary>Number of wap contents</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public IeNrOfWapContent OptionalnrOfContents
			{
				get
				{
					return this.dql;
				}
				internal set
				{
					this.dql = value;
				}
			}

			/// <summary>Decodes the message element from a binary frame and the provided cursor position.<br />
			///The implementation must also validate the decoded data.</summary>
			/// <param name="data">The frame that contains the binary encoded data for the message element.</param>
			/// <param name="cursor">The current decoding cursor. The method must update the cursor to point after the 
			///end of the decoded data, to make it possible to decode the next data right after in a DataFrame.</param>
			/// <param name="context">Information on other contents in the message</param>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (Iei > 1)
					context.AddRangeFaultWarning("Unknown message element Iei value:", Iei, " at position, InBits: ", cursor.BitPosition - 8, (cursor.BitPosition - 1));
				IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (Iei)
				{
					case 0:
					{
						IeWapContent optional3 = new IeWapContent();
						optional3.Decode(frame, cursor, context);
						OptionalWapContent = optional3;
						break;
					}
					case 1:
					{
						IeNrOfWapContent optional3 = new IeNrOfWapContent();
						optional3.Decode(frame, cursor, context);
						OptionalnrOfContents = optional3;
						break;
					}
					default:
					{
						cursor.BitPosition += IeiLength * 8;
						break;
					}
				}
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
            List<ContentsElement> contentsElements = new List<ContentsElement>(128);
            for (int i = 0; i < 128 && 15 < cursor.BitsLeft; i++)
            {
                ContentsElement optional = new ContentsElement();
                optional.Decode(frame, cursor, context);
                contentsElements.Add(optional);
            }
            Contents = new ReadOnlyCollection<ContentsElement>(contentsElements);
        }
		#endregion
	}
}
