/*
 * Decodes the RLC downlink AM control PDU log record. After the base log record header, the rest
 * of the payload is handed to one IeLteRlcLogPacketStructure, which reads from the same cursor and
 * is exposed as Contents.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm International LTE RLC Dl am control Pdu
    /// </summary>
    [global::System.Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(45187, typeof(QualcommLteLogrecordMessage)), Message(0xa983), DisplayName("RLC DL AM Control PDU")]
	public class QualcommLteRlcDownlinkAmControlPdu : QualcommLteLogrecordMessage
	{
		/// <summary>
		/// Null until DecodeMessage has run.
		/// </summary>
		private IeLteRlcLogPacketStructure _Contents;

		/// <summary>
		/// Ignores the cursor and context and always creates this message type for the frame.
		/// </summary>
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcDownlinkAmControlPdu));
		}


		protected static  global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new QualcommLteRlcDownlinkAmControlPdu(identity, data);
		}

		protected QualcommLteRlcDownlinkAmControlPdu(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public IeLteRlcLogPacketStructure Contents
		{
			get
			{
				return _Contents;
			}
			internal set
			{
				_Contents = value;
			}
		}

		/// <summary>
		/// The structure is fully decoded before it is assigned, so if its Decode throws, Contents
		/// keeps its earlier value.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeLteRlcLogPacketStructure contents = new IeLteRlcLogPacketStructure();
			contents.Decode(frame, cursor, context);
			Contents = contents;
		}

	}
}
