using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLCSRequestorID
	{
		#region Variables

		private byte m_length;

		private System.Collections.ObjectModel.ReadOnlyCollection<dataElement> m_data;

		#endregion

		#region Properties

		public byte Length { get{ return m_length; } internal set{ m_length = value; } }

		public System.Collections.ObjectModel.ReadOnlyCollection<dataElement> data{ get{ if (m_data == null) m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>()); return m_data; } internal set{ m_data = value; } }

		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class dataElement
		{
			#region Properties

			public byte Context { get; internal set; }

			public byte Primitiv { get; internal set; }

			public byte Number { get; internal set; }

			#region Optionals

			public IeUSSD_DataCodingScheme OptionaldataCodingScheme { get; internal set; }

			public IeRequestorIDString OptionalrequestorIDString { get; internal set; }

			public IeLCS_FormatIndicator Optionallcs_FormatIndicator { get; internal set; }

			public TagINVALID OptionalINVALID { get; internal set; }

			#endregion

			#endregion
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINVALID
		{
			#region Properties

			public byte Len { get; internal set; }

			#region Optionals

			public IeHexString_8bit OptionalparameterData { get; internal set; }

			#endregion

			#endregion

			/// <summary>
			/// Decodes the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				cursor.PushBitLimit(Len * 8);
				try
				{
					if(cursor.BitsLeft > 0){
						IeHexString_8bit item = new IeHexString_8bit();
						item.Decode(frame, cursor, context, (int)(cursor.BitsLeft/8));
						OptionalparameterData = item;
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}

			}

		}

			/// <summary>
			/// Decodes the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

				switch(Number)
				{
				case 0:
					IeUSSD_DataCodingScheme item0 = new IeUSSD_DataCodingScheme();
					item0.Decode(frame, cursor, context);
					OptionaldataCodingScheme = item0;
					return;
				case 1:
					IeRequestorIDString item1 = new IeRequestorIDString();
					item1.Decode(frame, cursor, context);
					OptionalrequestorIDString = item1;
					return;
				case 2:
					IeLCS_FormatIndicator item2 = new IeLCS_FormatIndicator();
					item2.Decode(frame, cursor, context);
					Optionallcs_FormatIndicator = item2;
					return;
				default:
					TagINVALID itemInvalid = new TagINVALID();
					itemInvalid.Decode(frame, cursor, context);
					OptionalINVALID = itemInvalid;
					return;
				}
			}

		}


		#endregion

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			cursor.PushBitLimit(Length * 8);
			try
			{
			List<dataElement> data = new List<dataElement>(4);
			for(int i = 0; i < 4 && cursor.BitsLeft > 7; i++)
			{
				dataElement item = new dataElement();
				item.Decode(frame, cursor, context);
				data.Add(item);
			}
			this.data = new ReadOnlyCollection<dataElement>(data);
			}
			finally
			{
				cursor.PopBitLimit();
			}

		}

	}
}
