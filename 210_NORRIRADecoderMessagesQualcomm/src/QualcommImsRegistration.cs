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
 * File Name: ImsRegistration.cs
 *
 * Purpose  : Message decoder for Qualcomm/Ims/Registration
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
	/// Attached beneath QualcommLogrecordMessage under the key 0x1832. Changing either the key or
	/// the parent type moves this message to a different place in the hierarchy.
	/// </summary>
	[Message(MessageIdentity.QualcommIMSRegistration), MessagePath("Mode Reports;Qualcomm;IMS"), DisplayName("IMS Registration"), ParentMessage(0x1832, typeof (QualcommLogrecordMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommImsRegistration : QualcommLogrecordMessage
	{
		// Fields
		private byte m_version;

		// Methods
		protected QualcommImsRegistration(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}

		/// <summary>
		/// No bytes are inspected here. Every frame that reaches this point becomes a
		/// QualcommImsRegistration.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsRegistration));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommImsRegistration(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode runs first on the same cursor, so the parent's fields are consumed
			// before the version byte is read.
			base.DecodeMessage(frame, cursor, context);
			// Only one version byte is decoded. Any bytes after it in the record stay unread, and
			// a single byte reads the same under either byte order.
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
