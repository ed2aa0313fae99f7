/*
 * Decodes a failed set-ABM-information response in the same way as the start failure: base
 * decoding first, then a single 8-bit error cause. Its ParentMessage attribute links it to
 * OnDeviceAbmMessage with a different byte pair.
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
	[ParentMessage(new byte[] { (byte)21, (byte)3 }, typeof(OnDeviceAbmMessage)), Serializable, DisplayName("Set ABM Information Response Failure"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.ABM_SET_INFO_RESPONSE_FAILURE)]
	public class OnDeviceSetAbmInformationResponseFailure : OnDeviceAbmMessage
	{
		private SetAbmInformationErrorCause m_errorCause;
		public SetAbmInformationErrorCause ErrorCause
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
			// The error cause is taken from wherever the cursor stands once the base class is
			// done, so this call has to come first.
			base.DecodeMessage(frame, cursor, context);
			// The 8-bit value is read as a uint and narrowed through int. A number with no named
			// SetAbmInformationErrorCause member is stored unchanged, not rejected.
			int errorCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.ErrorCause = (SetAbmInformationErrorCause)errorCause;
		}
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetAbmInformationResponseFailure));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceSetAbmInformationResponseFailure(identity, data);
		}
		// Because the constructor is protected, code outside this class and its subclasses can
		// only get an instance through CreateMessage or IdentifyMessage.
		protected OnDeviceSetAbmInformationResponseFailure(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
	}
}
