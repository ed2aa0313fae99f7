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
	public class IeAddGeographicalInformation
	{
		#region Variables

		private byte m_length;

		private System.Collections.ObjectModel.ReadOnlyCollection<PositioningMethodElement> m_positioningMethod;

		#endregion

		#region Properties

		public byte Length { get{ return m_length; } internal set{ m_length = value; } }

		public byte PositioningDataDiscriminator { get; internal set; }

		public System.Collections.ObjectModel.ReadOnlyCollection<PositioningMethodElement> PositioningMethod{ get{ if (m_positioningMethod == null) m_positioningMethod = new ReadOnlyCollection<PositioningMethodElement>(new List<PositioningMethodElement>()); return m_positioningMethod; } internal set{ m_positioningMethod = value; } }

		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PositioningMethodElement
		{
			#region Properties

			public byte positioningMethod { get; internal set; }

			public byte usage { get; internal set; }

			#endregion

			/// <summary>
			/// Decodes the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				positioningMethod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

				usage = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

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
			if(Length < 1 || Length > 91){
				context.AddRangeFaultWarning("Length", Length,"[1 - 91]", cursor.BitPosition - 8 , cursor.BitPosition - 1 );
			}

			PositioningDataDiscriminator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			cursor.PushBitLimit((Length-1) * 8);
			try
			{
			List<PositioningMethodElement> positioningMethod = new List<PositioningMethodElement>(Length-1 <= 90 ? Length-1 : 90 );
			for(int i = 0; i < 90 && i < (Length-1); i++)
			{
				PositioningMethodElement item = new PositioningMethodElement();
				item.Decode(frame, cursor, context);
				positioningMethod.Add(item);
			}
			PositioningMethod = new ReadOnlyCollection<PositioningMethodElement>(positioningMethod);
			}
			finally
			{
				cursor.PopBitLimit();
			}

		}

	}
}
