using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using DataFrame = NORRIRA.DataModel.DataFrame;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
[Serializable]
[ParentMessage(2, typeof(Layer3AchMessage))]
[Message(MessageIdentity.Order_ACH)]
[System.ComponentModel.DisplayName("Order")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class AchOrder : Layer3AchMessage
{
	private IeConditionalCdmaLayer2Header_ACH layer2Data_field;
	private IeOrderSpecificFields OrderSpecificFields_field;
	private IeConditionalCrc30Bits CRC_field;
	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchOrder));
	}

	protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new AchOrder(identity, data);
	}

	/// <summary>
	/// Constructor to be used by the CreateMessage method
	/// </summary>
	protected AchOrder(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	{
	}

	/// <summary>
	/// Access to IE: LayerData
	/// </summary>
	public IeConditionalCdmaLayer2Header_ACH layer2Data
	{
		get
		{
			return layer2Data_field;
		}

		internal set
		{
			layer2Data_field = value;
		}
	}

	/// <summary>
	/// Access to IE: CompleteMessageReference11
	/// </summary>
	public IeOrderSpecificFields OrderSpecificFields
	{
		get
		{
			return OrderSpecificFields_field;
		}

		internal set
		{
			OrderSpecificFields_field = value;
		}
	}

	/// <summary>
	/// Access to IE: CRC
	/// </summary>
	public IeConditionalCrc30Bits CRC
	{
		get
		{
			return CRC_field;
		}

		internal set
		{
			CRC_field = value;
		}
	}

	/// <summary>
	/// Implementation of abstract member in DecodedMessage base class
	/// </summary>
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
		try
		{
			IeConditionalCdmaLayer2Header_ACH newElement_Layer2Data;
			newElement_Layer2Data = new IeConditionalCdmaLayer2Header_ACH();
			newElement_Layer2Data.Decode(frame, cursor, context);
			this.layer2Data = newElement_Layer2Data;
			IeOrderSpecificFields newElement_OrderSpecificFields;
			newElement_OrderSpecificFields = new IeOrderSpecificFields();
			newElement_OrderSpecificFields.Decode(frame, cursor, context, 0);
			this.OrderSpecificFields = newElement_OrderSpecificFields;
		}
		finally
		{
			cursor.PopBitLimit();
		}
		IeConditionalCrc30Bits newElement_CRC;
		newElement_CRC = new IeConditionalCrc30Bits();
		newElement_CRC.Decode(frame, cursor, context);
		this.CRC = newElement_CRC;
	}
}
}
