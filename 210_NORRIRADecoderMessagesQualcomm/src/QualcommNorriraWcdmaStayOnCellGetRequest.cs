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
 * File Name: NorriraWcdmaStayOnCellGetRequest.cs
 *
 * Purpose  : Message decoder for Qualcomm/NORRIRA/WCDMA/StayOnCell/GetRequest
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
	/// Keyed beneath the subsystem request parent by the UInt16 pair 0xFC and 0x30D. It shares 0xFC
	/// with the PLMN get request and is told apart from it only by the second value.
	/// </summary>
	[Message(MessageIdentity.QualcommNorriraWcdmaStayOnCellGetRequest), MessagePath("Debug;Qualcomm;NORRIRA"), DisplayName("NORRIRA WCDMA Stay On Cell Get Request"), ParentMessage(new UInt16[] { 0xFC, 0x30D }, typeof (QualcommDiagnosticsSubsystemRequestMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommNorriraWcdmaStayOnCellGetRequest : QualcommDiagnosticsSubsystemRequestMessage
	{
		// Always reports true, whatever the frame contains.
		public override bool Internal
		{
			get { return true; }
		}

		// Methods
		protected QualcommNorriraWcdmaStayOnCellGetRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		// No bytes are inspected here. Every frame routed to this point becomes this request type.
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraWcdmaStayOnCellGetRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraWcdmaStayOnCellGetRequest(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// No fields are added beyond the parent's, so any bytes after them stay unread.
			base.DecodeMessage(frame, cursor, context);
		}
	}

}
