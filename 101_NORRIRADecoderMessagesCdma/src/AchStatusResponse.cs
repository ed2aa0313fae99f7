using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using DataFrame = NORRIRA.DataModel.DataFrame;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.Cdma
{
[Serializable]
[System.ComponentModel.DisplayName("Status Response")]
[ParentMessage(7, typeof(Layer3AchMessage))]
[Message(MessageIdentity.StatusResponse_ACH)]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class AchStatusResponse : Layer3AchMessage
{
	private System.Collections.ObjectModel.ReadOnlyCollection<IeStatusResponse_ArrayContent> m_contents;
	private IeConditionalCdmaLayer2Header_ACH layer2Data_field;
	private byte QUAL_INFO_TYPE_field;
	private byte QUAL_INFO_LEN_field;
	private IeBAND_CLASS_InformationElement BAND_CLASS_InformationElement_field;
	private IeConditionalCrc30Bits CRC_field;
	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchStatusResponse));
	}

	protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new AchStatusResponse(identity, data);
	}

	/// <summary>
	/// Constructor to be used by the CreateMessage method
	/// </summary>
	protected AchStatusResponse(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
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
	/// Access to IE: Octet
	/// </summary>
	public byte QUAL_INFO_TYPE
	{
		get
		{
			return QUAL_INFO_TYPE_field;
		}

		internal set
		{
			QUAL_INFO_TYPE_field = value;
		}
	}

	/// <summary>
	/// Access to IE: Octet
	/// </summary>
	public byte QUAL_INFO_LEN
	{
		get
		{
			return QUAL_INFO_LEN_field;
		}

		internal set
		{
			QUAL_INFO_LEN_field = value;
		}
	}

	/// <summary>
	/// Access to IE: BAND_CLASS_fixedLength
	/// </summary>
	public IeBAND_CLASS_InformationElement BAND_CLASS_InformationElement
	{
		get
		{
			return BAND_CLASS_InformationElement_field;
		}

		internal set
		{
			BAND_CLASS_InformationElement_field = value;
		}
	}

	/// <summary>
	/// Access to IE: Array
	/// </summary>
	public ReadOnlyCollection<IeStatusResponse_ArrayContent> Contents
	{
		get
		{
			if(m_contents == null)
			{
				m_contents = new ReadOnlyCollection<IeStatusResponse_ArrayContent>(new List<IeStatusResponse_ArrayContent>());
			}
			return m_contents;
		}

		internal set
		{
			m_contents = value;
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
			this.QUAL_INFO_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.QUAL_INFO_LEN = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			IeBAND_CLASS_InformationElement newElement_BAND_CLASS_InformationElement;
			newElement_BAND_CLASS_InformationElement = new IeBAND_CLASS_InformationElement();
			newElement_BAND_CLASS_InformationElement.Decode(frame, cursor, context, this.QUAL_INFO_TYPE, this.QUAL_INFO_LEN);
			this.BAND_CLASS_InformationElement = newElement_BAND_CLASS_InformationElement;
			List<IeStatusResponse_ArrayContent> newArrayOfContents;
			newArrayOfContents = new List<IeStatusResponse_ArrayContent>(1024);
			int newCount;
			for(newCount = 0; newCount < 1024 && cursor.BitsLeft >= 16; newCount++)
			{
				int newBitpos;
				newBitpos = cursor.BitPosition;
				try
				{
					IeStatusResponse_ArrayContent __newElement;
					__newElement = new IeStatusResponse_ArrayContent();
					__newElement.Decode(frame, cursor, context);
					newArrayOfContents.Add(__newElement);
				}
				catch(InvalidOperationException)
				{
					cursor.BitPosition = newBitpos;
					break;
				}
			}
			this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeStatusResponse_ArrayContent>(newArrayOfContents);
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
