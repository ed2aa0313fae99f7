/*
 * Decodes a failed ABM start response. After the base class decodes its part of the frame, one
 * 8-bit field is read and stored as the error cause. IdentifyMessage builds an instance through
 * DecodedMessage.InternalCreateMessage. CreateMessage builds one through the protected
 * constructor.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	[MessagePath("Mode Reports;OnDevice;ABM"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("ABM Start Response Failure")]
	[Serializable, ParentMessage(new byte[] { (byte)17, (byte)3 }, typeof(OnDeviceAbmMessage)), Message(MessageIdentity.ABM_START_RESPONSE_FAILED_2)]
	public class OnDeviceAbmStartResponseFailure : OnDeviceAbmMessage
	{
		private AbmStartResponseErrorCause m_errorCause;
		public AbmStartResponseErrorCause ErrorCause
		{
			get
			{
				return this.m_errorCause;
			}
			internal set
			{
				this.m_errorCause = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// This must run first so that the error cause is read only after the cursor has moved
			// past whatever the base class consumes.
			base.DecodeMessage(frame, cursor, context);
			// Only 8 bits are read, so the value is in 0–255. The enum cast keeps any such number,
			// even one the enum has no named member for.
			int errorCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.ErrorCause = (AbmStartResponseErrorCause)errorCause;
		}
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmStartResponseFailure));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceAbmStartResponseFailure(identity, data);
		}
		protected OnDeviceAbmStartResponseFailure(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
	}
}
