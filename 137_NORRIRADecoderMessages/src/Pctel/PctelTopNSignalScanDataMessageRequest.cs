namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Equipment.Frames.PCTEL;
	using NORRIRA.IdentityRepository;

	///Message Name is  Top N Signal Scan Data Request
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.PctelTopNSignalScanDataMessageRequest), NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;PCTEL;LTE"), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new UInt16[] {37379, 1}, typeof(PctelMessage))]
	[Serializable, DisplayName("Top N Signal Scan Data Message Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelTopNSignalScanDataMessageRequest : PctelMessage
	{
		private uint m_reserved;
		private ushort m_length;
		private ReadOnlyCollection<IeTlvElement> m_contents;

		///<summary>This method is used to Identify the decoded message.</summary>
		///<param name="manager">Hierarchy Manager instance</param>
		///<param name="cursor">Offset value</param>
		///<param name="data">Data frame</param>
		///<param name="context">Message Identification Context</param>
		///<returns>Returns the decoded message</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// The message is created from its type. The cursor and context only matter later, in
			// DecodeMessage.
			return InternalCreateMessage( manager, data, typeof(PctelTopNSignalScanDataMessageRequest) );
		}

		/// <summary>
		/// This method is used to create a message object with the message and message frame received.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		/// <returns>Returns a Message object</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelTopNSignalScanDataMessageRequest(identity, data);
		}

		/// <summary>
		/// Constructor to initialize the message instance.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		protected PctelTopNSignalScanDataMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public uint Reserved
		{
			get
			{
				return m_reserved;
			}
			internal set
			{
				m_reserved = value;
			}
		}

		//Length
		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		///Content
		public ReadOnlyCollection<IeTlvElement> Contents
		{
			get
			{
				// This falls back to an empty read-only collection, so Contents is never null even
				// before decoding.
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<IeTlvElement>( new List<IeTlvElement>() );
				}

				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		///<summary>
		///This method is used to Decode the specified frame.
		///</summary>
		///<param name="frame">DataFrame instance</param>
		///<param name="cursor">Cursor instance</param>
		///<param name="context">Decoder Context instance</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base header comes first. Each read below advances the shared cursor, so the
			// order Reserved, Length, elements must match the wire layout.
			base.DecodeMessage(frame, cursor, context);
			Reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// The ushort Length cannot exceed 65535, so capacity always equals Length. For
			// example, Length 4 preallocates four slots.
			int capacity = (long) Length <= 65536 ? (int) Length : 65536;
			List<IeTlvElement> contents = new List<IeTlvElement>(capacity);

			// The loop reads at most Length elements and stops early once the cursor has no bits
			// left. Length 4 over data holding three elements gives three.
			for (int index = 0; index < 65536 && index < Length && cursor.BitsLeft > 0; index++)
			{
				IeTlvElement element = new IeTlvElement();
				element.Decode(frame, cursor, context);
				contents.Add( element );
			}

			// The list is wrapped read-only, so callers cannot add or remove elements through
			// Contents.
			Contents = new ReadOnlyCollection<IeTlvElement>( contents );
		}
	}
}
