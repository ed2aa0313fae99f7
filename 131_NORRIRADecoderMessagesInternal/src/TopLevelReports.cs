#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Tup;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Class IeDecoderStatus_SignedBit16.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDecoderStatus_SignedBit16
	{
		/// <summary>
		/// The length
		/// </summary>
		private byte length__;
		/// <summary>
		/// The value
		/// </summary>
		private short value__;

		/// <summary>
		/// Gets the length.
		/// </summary>
		/// <value>The length.</value>
		public byte length
		{
			get
			{
				return length__;
			}

			internal set
			{
                length__ = value;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public short value
		{
			get
			{
				return value__;
			}

			internal set
			{
                value__ = value;
			}
		}

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{

			length = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			cursor.PushBitLimit(length * 8);
			try
			{
				value = DataModel.DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Class IeAction.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAction
	{
		/// <summary>
		/// The value
		/// </summary>
		private byte value__;

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public byte value
		{
			get
			{
				return value__;
			}

			internal set
			{
                value__ = value;
			}
		}

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{

			value = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	/// Class IeResult.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeResult
	{
		/// <summary>
		/// The value
		/// </summary>
		private byte value__;

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public byte value
		{
			get
			{
				return value__;
			}

			internal set
			{
                value__ = value;
			}
		}

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{

			value = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	/// Class IeID.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeID
	{
		/// <summary>
		/// The value
		/// </summary>
		private ushort value__;

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public ushort value
		{
			get
			{
				return value__;
			}

			internal set
			{
                value__ = value;
			}
		}

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{

			value = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	/// Class IeDecoderStatus_Bit32.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDecoderStatus_Bit32
	{
		/// <summary>
		/// The length
		/// </summary>
		private byte length__;
		/// <summary>
		/// The value
		/// </summary>
		private uint value__;

		/// <summary>
		/// Gets the length.
		/// </summary>
		/// <value>The length.</value>
		public byte length
		{
			get
			{
				return length__;
			}

			internal set
			{
                length__ = value;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public uint value
		{
			get
			{
				return value__;
			}

			internal set
			{
                value__ = value;
			}
		}

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{

			length = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			cursor.PushBitLimit(length * 8);
			try
			{
				value = DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Class IeDecoderStatus_EventInfo.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDecoderStatus_EventInfo
	{
		/// <summary>
		/// The length
		/// </summary>
		private byte length__;
		/// <summary>
		/// The data
		/// </summary>
		private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit data__;

		/// <summary>
		/// Gets the length.
		/// </summary>
		/// <value>The length.</value>
		public byte length
		{
			get
			{
				return length__;
			}

			internal set
			{
                length__ = value;
			}
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <value>The data.</value>
		public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit data
		{
			get
			{
				return data__;
			}

			internal set
			{
                data__ = value;
			}
		}

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{

			length = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit dataValue = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
			dataValue.Decode(frame, cursor, context, length);
			data = dataValue;
		}
	}
}


#pragma warning restore 1591
