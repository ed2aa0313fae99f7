using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeMBMS_L1CombiningSchedule_256.
	/// 3GPP TS 25.331, section 10.3.7.92.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeMBMS_L1CombiningSchedule_256
	{


		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

		
		public byte? OptionalcycleOffset { get; internal set;}


	 /// Backing field for property _sequence_1.
		private ReadOnlyCollection<IeMBMS_L1CombiningSchedule_256._sequence_1Element> m__sequence_1;


    /// <summary>
    /// Sequence size (2..4 or greater). _sequence_1.Count will equal _sequence_1_size up until 4.
    /// </summary>
    public byte _sequence_1_size { get; internal set; }

    
    public ReadOnlyCollection<IeMBMS_L1CombiningSchedule_256._sequence_1Element> _sequence_1 
    {
      get 
      { 
        if (m__sequence_1 == null)
        {
          m__sequence_1 = new ReadOnlyCollection<IeMBMS_L1CombiningSchedule_256._sequence_1Element>(new List<IeMBMS_L1CombiningSchedule_256._sequence_1Element>());
        }
        return m__sequence_1;
      }
      internal set
      {
        m__sequence_1 = value;
      }
    }


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalcycleOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}

			// Sequence size of variable length value
			this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
			List<IeMBMS_L1CombiningSchedule_256._sequence_1Element> sequence_1 = new List<IeMBMS_L1CombiningSchedule_256._sequence_1Element>(_sequence_1_size > (byte)4U ? 4 : _sequence_1_size);
			for (int i = 0; (i < 4) && (i < this._sequence_1_size); i++)
			{
				IeMBMS_L1CombiningSchedule_256._sequence_1Element sequence_1_item = new IeMBMS_L1CombiningSchedule_256._sequence_1Element();
				sequence_1_item.Decode(frame, cursor, context);
				sequence_1.Add(sequence_1_item);
      }
			this._sequence_1 = new ReadOnlyCollection<IeMBMS_L1CombiningSchedule_256._sequence_1Element>(sequence_1);
		}

		/// <summary>
		/// SEQUENCE type _MBMS_L1CombiningSchedule_256_sequence_1_Element.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class _sequence_1Element
		{


			public byte periodStart { get; internal set;}


			public byte periodDuration { get; internal set;}


      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context)
			{
				periodStart = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				periodDuration = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
			}
		}
	}
} // namespace
