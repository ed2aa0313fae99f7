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
 * File Name: RohcDecompressor.cs
 *
 * Purpose  : Message decoder for Qualcomm/Generic/ROHCDecompressor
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
	/// Attached beneath QualcommLogrecordMessage under the key 0x1362. Internal is not overridden,
	/// unlike the diagnostics response classes.
	/// </summary>
	[Message(MessageIdentity.QualcommRohcDecompressor), MessagePath("Mode Reports;Qualcomm;Generic"), DisplayName("ROHC Decompressor"), ParentMessage(0x1362, typeof (QualcommLogrecordMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommRohcDecompressor : QualcommLogrecordMessage
	{
		// Fields
		private byte m_version;

		// Methods
		protected QualcommRohcDecompressor(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}

		/// <summary>
		/// No bytes are inspected here. Every frame routed to this point becomes a
		/// QualcommRohcDecompressor.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRohcDecompressor));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{

			return new QualcommRohcDecompressor(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode must run first so the parent's fields are consumed before the
			// version byte.
			base.DecodeMessage(frame, cursor, context);
			// Only the leading version byte is decoded. Any bytes after it stay unread, and a
			// single byte reads the same under either byte order.
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}


		// Properties
		public byte Version
		{
			get
			{
				return this.m_version;
			}
			internal set
			{
				this.m_version = value;
			}
		}
	}

}
