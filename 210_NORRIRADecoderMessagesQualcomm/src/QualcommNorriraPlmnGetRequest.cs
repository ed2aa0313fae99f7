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
 * File Name: NorriraPlmnGetRequest.cs
 *
 * Purpose  : Message decoder for Qualcomm/DIAG_SUBSYS_CMD_CDMA_F/NORRIRA/PLMN/GetRequest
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
	/// Keyed beneath the subsystem request parent by two UInt16 values, 0xFC and 0x105. The WCDMA
	/// stay-on-cell request shares 0xFC and differs only in the second value.
	/// </summary>
	[Message(MessageIdentity.QualcommNorriraPlmnGetRequest), MessagePath("Debug;Qualcomm;NORRIRA"), DisplayName("NORRIRA PLMN Get Request"), ParentMessage(new UInt16[] { 0xFC, 0x105 }, typeof (QualcommDiagnosticsSubsystemRequestMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommNorriraPlmnGetRequest : QualcommDiagnosticsSubsystemRequestMessage
	{
		// Always reports true, whatever the frame contains.
		public override bool Internal
		{
			get { return true; }
		}

		// Methods
		protected QualcommNorriraPlmnGetRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		// No bytes are inspected here. Every frame routed to this point becomes this request type.
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraPlmnGetRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraPlmnGetRequest(identity,data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The request adds no fields of its own. Only what the parent decodes is read, and any
			// trailing bytes stay unconsumed.
			base.DecodeMessage(frame, cursor, context);
		}
	}

}
