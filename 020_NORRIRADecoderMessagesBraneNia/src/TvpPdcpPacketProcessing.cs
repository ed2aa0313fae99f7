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
	/// <summary>ULCompressedData holds information about the compression of user packets. Holding data about baseheader, NoHC and ROHC. For downlink (DL) data from network , rohc and nohc does not apply, hence the encoding is limited to resulting in baseheaders.</summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.TvpPdcpPacketProcessing)]
	[ParentMessage(517, typeof(TvpMessage))]
	[DisplayName("PDCP Packet Processing")]
	#region EMPSL Generated Code
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	#endregion EMPSL Generated Code
	#endregion
	public class TvpPdcpPacketProcessing : TvpMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPdcpPacketProcessing));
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
			return new TvpPdcpPacketProcessing(identity, data);
		}

		/// <summary>Constructor</summary>
		/// <param name="identity">Identity of a message</param>
		/// <param name="data">Original frame</param>
		#region EMPSL Generated Code
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		#endregion EMPSL Generated Code
		protected TvpPdcpPacketProcessing(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion
		#region Optional Content
		private ReadOnlyCollection<ContentsElement> m_contents;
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
			private Byte dqp;
			/// <summary>Information Element Identifier</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public Byte Iei
			{
				get
				{
					return this.dqp;
				}
				internal set
				{
					this.dqp = value;
				}
			}

			private Byte dqq;
			/// <summary>Information Element Length</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public Byte Length
			{
				get
				{
					return this.dqq;
				}
				internal set
				{
					this.dqq = value;
				}
			}

			private IepdcpPacketProcessing dqr;
			/// <summary>Optional Up Link Part</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public IepdcpPacketProcessing OptionalppUl
			{
				get
				{
					return this.dqr;
				}
				internal set
				{
					this.dqr = value;
				}
			}

			private IepdcpPacketProcessing dqs;
			/// <summary>Optional Down Link Part</summary>
			/// <remarks>no remarks</remarks>
			#region EMPSL Generated Code
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			#endregion EMPSL Generated Code
			public IepdcpPacketProcessing OptionalppDl
			{
				get
				{
					return this.dqs;
				}
				internal set
				{
					this.dqs = value;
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
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (Iei)
				{
					case 0:
					{
						IepdcpPacketProcessing optionalppUl = new IepdcpPacketProcessing();
						optionalppUl.Decode(frame, cursor, context);
						OptionalppUl = optionalppUl;
						break;
					}
					case 1:
					{
						IepdcpPacketProcessing optional2 = new IepdcpPacketProcessing();
						optional2.Decode(frame, cursor, context);
						OptionalppDl = optional2;
						break;
					}
					default:
					{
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
            List<ContentsElement> contentsElements = new List<ContentsElement>(32);
            int iteration = 0;
            while (iteration < 32 && 15 < cursor.BitsLeft)
            {
                ContentsElement contentsElement = new ContentsElement();
                contentsElement.Decode(frame, cursor, context);
                contentsElements.Add(contentsElement);
                ++iteration;
            }
            Contents = new ReadOnlyCollection<ContentsElement>(contentsElements);
        }
		#endregion
	}
}
