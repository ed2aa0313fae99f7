using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessageAttribute(MessageIdentity.OnDevice_CcCallStateReport)]
[ParentMessageAttribute(new byte [] {0x11, 0x04}, typeof(NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCallControlMessage))]
[MessagePath("Mode Reports;OnDevice;Call Control")]
[DisplayName("CC Call State Report")]
public class OnDeviceCcCallStateReport : OnDeviceCallControlMessage
{
	private byte VAR_CallIdentityLength;
	private IeAsciiString_NullTerminated VAR_OptionalCallIdentity;
	private CallStateEvent VAR_CallStateEvent;
	private byte VAR_CallStateLength;
	private IeAsciiString_NullTerminated VAR_OptionalCallState;

	#region Protected Methods

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcCallStateReport));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new OnDeviceCcCallStateReport(identity, data);
	}

	protected OnDeviceCcCallStateReport(MessageIdentity identity, Frame data) : 
		base(identity, data)
	{
	}
	#endregion

	#region Public Properties

	public byte CallIdentityLength
	{
		get
		{
			return VAR_CallIdentityLength;
		}
		internal set
		{
			VAR_CallIdentityLength = value;
		}
	}

	public IeAsciiString_NullTerminated OptionalCallIdentity
	{
		get
		{
			return VAR_OptionalCallIdentity;
		}
		internal set
		{
			VAR_OptionalCallIdentity = value;
		}
	}

	public CallStateEvent CallStateEvent
	{
		get
		{
			return VAR_CallStateEvent;
		}
		internal set
		{
			VAR_CallStateEvent = value;
		}
	}

	public byte CallStateLength
	{
		get
		{
			return VAR_CallStateLength;
		}
		internal set
		{
			VAR_CallStateLength = value;
		}
	}

	public IeAsciiString_NullTerminated OptionalCallState
	{
		get
		{
			return VAR_OptionalCallState;
		}
		internal set
		{
			VAR_OptionalCallState = value;
		}
	}
	#endregion
	#region Construction
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		CallIdentityLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if (CallIdentityLength > 0)
		{
			OptionalCallIdentity = new IeAsciiString_NullTerminated();
			OptionalCallIdentity.Decode(frame, cursor, context);
		}
		CallStateEvent = (CallStateEvent)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
		CallStateLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if (CallStateLength > 0)
		{
			IeAsciiString_NullTerminated OptionalCallState = new IeAsciiString_NullTerminated();
			OptionalCallState.Decode(frame, cursor, context);
			this.OptionalCallState = OptionalCallState;
		}
	}
	#endregion
}
}
