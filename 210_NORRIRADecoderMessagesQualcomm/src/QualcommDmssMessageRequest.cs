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
 * File Name: DmssMessageRequest.cs
 *
 * Purpose  : Message decoder for Qualcomm/Generic/DiagnosticsMessage/Request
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
	/// Attached beneath QualcommDiagnosticsRequestMessage under the byte key 0x1F. Internal is not
	/// overridden here, unlike the other request classes in this set.
	/// </summary>
	[Message(MessageIdentity.QualcommDmssMessageRequest), MessagePath("Mode Reports;Qualcomm;Generic"), DisplayName("Diagnostics Message Request"), ParentMessage((byte)0x1F, typeof (QualcommDiagnosticsRequestMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommDmssMessageRequest : QualcommDiagnosticsRequestMessage
	{
		// Fields
		private UInt16 m_severityLevel;

		// Methods
		protected QualcommDmssMessageRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// No bytes are inspected here. Every frame routed to this point becomes this request type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommDmssMessageRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommDmssMessageRequest(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode must run first so the shared cursor sits on the severity field.
			base.DecodeMessage(frame, cursor, context);
			// Read as a 16-bit little-endian value. For example, the bytes 03 00 give 3, and 00 01
			// give 256. Nothing after these two bytes is decoded.
			this.SeverityLevel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}


		// Properties
		public ushort SeverityLevel
		{
			get
			{
				return this.m_severityLevel;
			}
			internal set
			{
				
				this.m_severityLevel = value;
			}
		}
	}

}
