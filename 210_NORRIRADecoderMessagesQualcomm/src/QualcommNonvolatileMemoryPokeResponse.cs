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
 * File Name: NonvolatileMemoryPokeResponse.cs
 *
 * Purpose  : Message decoder for Qualcomm/Generic/NonvolatileMemoryPoke/Response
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
	/// Attached beneath QualcommDiagnosticsResponseMessage under the byte key 0x12. The key is cast
	/// to byte, as with the other diagnostics request and response children here.
	/// </summary>
	[Message(MessageIdentity.QualcommNonvolatileMemoryPokeResponse), MessagePath("Debug;Qualcomm;Generic"), DisplayName("Non-Volatile Memory Poke"), ParentMessage((byte)0x12, typeof (QualcommDiagnosticsResponseMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommNonvolatileMemoryPokeResponse : QualcommDiagnosticsResponseMessage
	{
		/// <summary>
		/// Always reports true, whatever the frame contains. The log record messages and the
		/// diagnostics message request in this set do not override Internal.
		/// </summary>
		public override bool Internal
		{
			get { return true; }
		}

		// Methods
		protected QualcommNonvolatileMemoryPokeResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}

		/// <summary>
		/// No bytes are inspected here. Every frame routed to this point becomes this response
		/// type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNonvolatileMemoryPokeResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNonvolatileMemoryPokeResponse(identity,data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Nothing beyond the parent's fields is read, so any bytes after them stay unconsumed.
			base.DecodeMessage(frame, cursor, context);
		}
	}

}
