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
	public class IeSS_GPSAssistanceData
	{
		#region Variables

		private byte m_length;

		#endregion

		#region Properties

		public byte Length { get{ return m_length; } internal set{ m_length = value; } }

		public byte H { get; internal set; }

		public byte G { get; internal set; }

		public byte F { get; internal set; }

		public byte E { get; internal set; }

		public byte D { get; internal set; }

		public byte C { get; internal set; }

		public byte B { get; internal set; }

		public byte A { get; internal set; }

		public byte P { get; internal set; }

		public byte O { get; internal set; }

		public byte N { get; internal set; }

		public byte M { get; internal set; }

		public byte L { get; internal set; }

		public byte K { get; internal set; }

		public byte J { get; internal set; }

		public byte I { get; internal set; }

		#region Optionals

		public TagNavigationModel OptionalNavigationModel { get; internal set; }

		public TagEphemerisExtension OptionalEphemerisExtension { get; internal set; }

		public TagEphemerisExtensionCheck OptionalEphemerisExtensionCheck { get; internal set; }

		#endregion

		#endregion
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNavigationModel
		{
			#region Variables

			private System.Collections.ObjectModel.ReadOnlyCollection<SatDataArrayElement> m_satDataArray;

			#endregion

			#region Properties

			public byte GPSWeekPart1 { get; internal set; }

			public byte spare1 { get; internal set; }

			public byte GPSWeekPart2 { get; internal set; }

			public byte GPS_Toe { get; internal set; }

			public byte NSAT { get; internal set; }

			public byte T_Toelimit { get; internal set; }

			public System.Collections.ObjectModel.ReadOnlyCollection<SatDataArrayElement> SatDataArray{ get{ if (m_satDataArray == null) m_satDataArray = new ReadOnlyCollection<SatDataArrayElement>(new List<SatDataArrayElement>()); return m_satDataArray; } internal set{ m_satDataArray = value; } }

			[System.Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class SatDataArrayElement
			{
				#region Properties

				public byte spare { get; internal set; }

				public byte SatID { get; internal set; }

				public byte IODE { get; internal set; }

				#endregion

				/// <summary>
				/// Decodes the specified frame.
				/// </summary>
				/// <param name="frame">The frame.</param>
				/// <param name="cursor">The cursor.</param>
				/// <param name="context">The context.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

					SatID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

					IODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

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

				GPSWeekPart1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				spare1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

				GPSWeekPart2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				GPS_Toe = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				NSAT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

				T_Toelimit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if(T_Toelimit > 10){
					context.AddRangeFaultWarning("T_Toelimit", T_Toelimit,"[0 - 10]", cursor.BitPosition - 4 , cursor.BitPosition - 1 );
				}

				List<SatDataArrayElement> satDataArray = new List<SatDataArrayElement>(20);
				for(int i = 0; i < NSAT && cursor.BitsLeft > 15; i++)
				{
					SatDataArrayElement item = new SatDataArrayElement();
					item.Decode(frame, cursor, context);
					satDataArray.Add(item);
				}
				SatDataArray = new ReadOnlyCollection<SatDataArrayElement>(satDataArray);

			}

		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagEphemerisExtension
		{
			#region Properties

			public byte ValidityHours { get; internal set; }

			#endregion

			/// <summary>
			/// Decodes the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				ValidityHours = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			}

		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagEphemerisExtensionCheck
		{
			#region Properties

			public byte GPSEphemerisExtensionBeginTOW { get; internal set; }

			public byte GPSEphemerisExtensionEndTOW { get; internal set; }

			#endregion

			/// <summary>
			/// Decodes the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				GPSEphemerisExtensionBeginTOW = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				GPSEphemerisExtensionEndTOW = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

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
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			cursor.PushBitLimit(Length * 8);
			try
			{
				H = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				G = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				F = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				D = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				B = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				O = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				M = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				L = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				K = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				J = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				I = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if(D == 1){
				TagNavigationModel item = new TagNavigationModel();
				item.Decode(frame, cursor, context);
				OptionalNavigationModel = item;
			}

			if(J == 1){
				TagEphemerisExtension item = new TagEphemerisExtension();
				item.Decode(frame, cursor, context);
				OptionalEphemerisExtension = item;
			}

			if(K == 1){
				TagEphemerisExtensionCheck item = new TagEphemerisExtensionCheck();
				item.Decode(frame, cursor, context);
				OptionalEphemerisExtensionCheck = item;
			}
			}
			finally
			{
				cursor.PopBitLimit();
			}

		}

	}
}
