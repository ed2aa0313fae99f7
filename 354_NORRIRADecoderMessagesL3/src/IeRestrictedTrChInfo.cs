namespace NORRIRA.Decoder.Messages.L3
{
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRestrictedTrChInfo
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set; }
	public UL_TrCH_Type ul_TransportChannelType {get; internal set; }
	public IeTransportChannelIdentity restrictedTrChIdentity {get; internal set; }
	public IeAllowedTFI_List OptionalallowedTFI_List {get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Decode Optional Presence Bitmap
		var _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		ul_TransportChannelType = (UL_TrCH_Type)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		var _restrictedTrChIdentity = new IeTransportChannelIdentity();
		_restrictedTrChIdentity.Decode(frame, cursor, context);
		restrictedTrChIdentity = _restrictedTrChIdentity;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			var _OptionalallowedTFI_List = new IeAllowedTFI_List();
			_OptionalallowedTFI_List.Decode(frame,cursor, context);
			OptionalallowedTFI_List = _OptionalallowedTFI_List;
		}
	}
}
}
