using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Class containing decoding methods for the IeBlockQualityTchf message
	/// </summary>
	[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeBlockQualityTchf
	{
#region Members
		private IeBlockQualityTCH m_bqtch;
		private byte m_timeslotPresent;
		private TagTP m_optionalTP;
		private TagSPARE m_optionalSPARE;
		private byte m_spare;

#endregion
#region Properties
		/// <summary>
		/// bqtch
		/// </summary>
		public IeBlockQualityTCH bqtch
		{
			get
			{
				return m_bqtch;
			}
			internal set
			{
				 m_bqtch = value; 
			}
		}
		/// <summary>
		/// timeslotPresent, Bits: 1
		/// </summary>
		public byte timeslotPresent
		{
			get
			{
				return m_timeslotPresent;
			}
			internal set
			{
				  m_timeslotPresent = value; 
			}
		}
		/// <summary>
		/// OptionalTP
		/// </summary>
		public TagTP OptionalTP
		{
			get
			{
				return m_optionalTP;
			}
			internal set
			{
				 m_optionalTP = value; 
			}
		}
		/// <summary>
		/// OptionalSPARE
		/// </summary>
		public TagSPARE OptionalSPARE
		{
			get
			{
				return m_optionalSPARE;
			}
			internal set
			{
				 m_optionalSPARE = value; 
			}
		}
		/// <summary>
		/// Spare, Bits: 3
		/// </summary>
		public byte Spare
		{
			get
			{
				return m_spare;
			}
			internal set
			{
				  m_spare = value; 
			}
		}
#endregion
		/// <summary>
		/// Decoding IeBlockQualityTchf
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The order is fixed by the wire: TCH quality, presence flag, optional timeslot, then
			// six spare bits split over two reads.
			IeBlockQualityTCH bqtchTmp = new IeBlockQualityTCH();
			bqtchTmp.Decode(frame, cursor, context);
			bqtch = bqtchTmp;
			timeslotPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// The 3-bit timeslot is on the wire only when the flag is 1. Otherwise OptionalTP
			// stays null and no bits are consumed for it.
			if(1 == timeslotPresent) 
			{
				TagTP optionalTPTmp = new TagTP();
				optionalTPTmp.Decode(frame, cursor, context);
				OptionalTP = optionalTPTmp;
			}
			// Despite its name, the SPARE container is always decoded, so OptionalSPARE is never
			// null after Decode.
			TagSPARE optionalSPARETmp = new TagSPARE();
			optionalSPARETmp.Decode(frame, cursor, context);
			OptionalSPARE = optionalSPARETmp;
			// After the TCH quality this element takes 1+3+3+3 = 10 bits with a timeslot, or 1+3+3
			// = 7 bits without one.
			Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
		/// <summary>
		/// This class contains decoding methods for the TagTP container
		/// </summary>
		[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagTP
		{
#region Members
			private byte m_timeslot;

#endregion
#region Properties
			/// <summary>
			/// Timeslot, Bits: 3
			/// </summary>
			public byte Timeslot
			{
				get
				{
					return m_timeslot;
				}
				internal set
				{
					 m_timeslot = value; 
				}
			}
#endregion
			/// <summary>
			/// Decoding TagTP
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Three bits give a timeslot from 0 to 7.
				Timeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
		/// <summary>
		/// This class contains decoding methods for the TagSPARE container
		/// </summary>
		[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagSPARE
		{
#region Members
			private byte m_spare;

#endregion
#region Properties
			/// <summary>
			/// Spare, Bits: 3
			/// </summary>
			public byte Spare
			{
				get
				{
					return m_spare;
				}
				internal set
				{
					 m_spare = value; 
				}
			}
#endregion
			/// <summary>
			/// Decoding TagSPARE
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
