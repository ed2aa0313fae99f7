using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

/*******************************************************************************
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * **********************************************************************
 *
 * File Name: TimestampResponse.cs
 *
 * Purpose  : Message decoder for Qualcomm/Generic/Timestamp/Response
 * 
 * **********************************************************************
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 ******************************************************************************/

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Attached beneath QualcommDiagnosticsResponseMessage under the byte key 0x1D.
	/// </summary>
	[Message(MessageIdentity.QualcommTimestampResponse), MessagePath("Debug;Qualcomm;Generic"), DisplayName("Time Stamp"), ParentMessage((byte)0x1D, typeof (QualcommDiagnosticsResponseMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommTimestampResponse : QualcommDiagnosticsResponseMessage
	{
		// Fields
		private UInt64 m_timeStamp_125counter_32counter;

		/// <summary>
		/// Always reports true, whatever the frame contains.
		/// </summary>
		public override bool Internal
		{
			get { return true; }
		}

		// Methods
		protected QualcommTimestampResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// No bytes are inspected here. Every frame routed to this point becomes this response
		/// type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommTimestampResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommTimestampResponse(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode must run first so the cursor sits on the eight timestamp bytes.
			base.DecodeMessage(frame, cursor, context);
			// Read as one 64-bit little-endian value and stored whole, with no part split out or
			// scaled here. For example, the bytes 01 00 00 00 00 00 00 00 give 1, and 00 01 00 00
			// 00 00 00 00 give 256.
			this.TimeStamp_125counter_32counter = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
		}


		// Properties
		public ulong TimeStamp_125counter_32counter
		{
			get
			{
				return this.m_timeStamp_125counter_32counter;
			}
			internal set
			{
				this.m_timeStamp_125counter_32counter = value;
			}
		}
	}

}
