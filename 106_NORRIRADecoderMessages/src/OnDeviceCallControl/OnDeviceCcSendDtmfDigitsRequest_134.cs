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
[MessageAttribute(MessageIdentity.OnDevice_CcSendDtmfDigitsRequest)]
[ParentMessageAttribute(new byte [] {0x16, 0x01}, typeof(NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCallControlMessage))]
[DisplayName("CC Send DTMF Digits Request")]
public partial class OnDeviceCcSendDtmfDigitsRequest : OnDeviceCallControlMessage
{
	private byte VAR_DtmfDigtsLength;
	private IeAsciiString_NullTerminated VAR_OptionalDtmfDigits;
	
	#region Protected Methods

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcSendDtmfDigitsRequest));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new OnDeviceCcSendDtmfDigitsRequest(identity, data);
	}

	#endregion

	#region Public Properties

	public byte DtmfDigtsLength
	{
		get
		{
			return VAR_DtmfDigtsLength;
		}
		internal set
		{
			VAR_DtmfDigtsLength = value;
		}
	}

	public IeAsciiString_NullTerminated OptionalDtmfDigits
	{
		get
		{
			return VAR_OptionalDtmfDigits;
		}
		internal set
		{
			VAR_OptionalDtmfDigits = value;
		}
	}
	#endregion

	#region Construction
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		DtmfDigtsLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if (DtmfDigtsLength > default(byte))
		{
			IeAsciiString_NullTerminated OptionalDtmfDigits = new IeAsciiString_NullTerminated();
			OptionalDtmfDigits.Decode(frame, cursor, context);
			this.OptionalDtmfDigits = OptionalDtmfDigits;
		}
	}
	#endregion
}
}
