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
[MessageAttribute(MessageIdentity.OnDevice_CcAnswerRequest)]
[ParentMessageAttribute(new byte [] {0x12, 0x01}, typeof(NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCallControlMessage))]
[DisplayName("CC Answer Request")]
public class OnDeviceCcAnswerRequest : OnDeviceCallControlMessage
{
	private CallType VAR_CallType;
	private OnDeviceVideoCodec VAR_VideoCodec;
	private OnDeviceAudioCodec VAR_AudioCodec;
	private ushort? VAR_OptionalAudioCodecRateAmrNb;
	private ushort? VAR_OptionalAudioCodecRateAmrWb;
	private ushort? VAR_OptionalAudioCodecRateEvrcB;

	#region Protected Methods

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcAnswerRequest));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new OnDeviceCcAnswerRequest(identity, data);
	}

	protected OnDeviceCcAnswerRequest(MessageIdentity identity, Frame data) : 
		base(identity, data)
	{
	}
	#endregion

	#region Public Properties

	public CallType CallType
	{
		get
		{
			return VAR_CallType;
		}
		internal set
		{
			VAR_CallType = value;
		}
	}

	public OnDeviceVideoCodec VideoCodec
	{
		get
		{
			return VAR_VideoCodec;
		}
		internal set
		{
			VAR_VideoCodec = value;
		}
	}

	public OnDeviceAudioCodec AudioCodec
	{
		get
		{
			return VAR_AudioCodec;
		}
		internal set
		{
			VAR_AudioCodec = value;
		}
	}

	public ushort? OptionalAudioCodecRateAmrNb
	{
		get
		{
			return VAR_OptionalAudioCodecRateAmrNb;
		}
		internal set
		{
			VAR_OptionalAudioCodecRateAmrNb = value;
		}
	}

	public ushort? OptionalAudioCodecRateAmrWb
	{
		get
		{
			return VAR_OptionalAudioCodecRateAmrWb;
		}
		internal set
		{
			VAR_OptionalAudioCodecRateAmrWb = value;
		}
	}

	public ushort? OptionalAudioCodecRateEvrcB
	{
		get
		{
			return VAR_OptionalAudioCodecRateEvrcB;
		}
		internal set
		{
			VAR_OptionalAudioCodecRateEvrcB = value;
		}
	}
	#endregion
	#region Construction
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		CallType = (CallType)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
		VideoCodec = (OnDeviceVideoCodec)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
		AudioCodec = (OnDeviceAudioCodec)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));

		if (AudioCodec == OnDeviceAudioCodec.AmrNb)
		{
			OptionalAudioCodecRateAmrNb = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		else if (AudioCodec == OnDeviceAudioCodec.AmrWb)
		{
			OptionalAudioCodecRateAmrWb = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		else if (AudioCodec == OnDeviceAudioCodec.EvrcB)
		{
			OptionalAudioCodecRateEvrcB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		else
		{
			cursor.Move(16);
		}
	}
	#endregion
}
}
