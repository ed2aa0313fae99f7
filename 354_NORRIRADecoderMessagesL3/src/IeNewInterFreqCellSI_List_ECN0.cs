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
	/// SEQUENCE OF _bs_NewInterFreqCellSI_List_ECN0_sequence_of1.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeNewInterFreqCellSI_List_ECN0
	{
   /// Backing field for property _sequence_1.
	private ReadOnlyCollection<IeNewInterFreqCellSI_ECN0> m__sequence_1;


    /// <summary>
    /// Sequence size (1..32 or greater). _sequence_1.Count will equal _sequence_1_size up until 32.
    /// </summary>
    public byte _sequence_1_size { get; internal set; }

    
    public ReadOnlyCollection<IeNewInterFreqCellSI_ECN0> _sequence_1 
    {
      get 
      { 
        if (m__sequence_1 == null)
        {
          m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_ECN0>(new List<IeNewInterFreqCellSI_ECN0>());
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
			// Sequence size of variable length value
			this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			List<IeNewInterFreqCellSI_ECN0> sequence_1 = new List<IeNewInterFreqCellSI_ECN0>(_sequence_1_size > (byte)32U ? 32 : _sequence_1_size);
			for (int i = 0; (i < 32) && (i < this._sequence_1_size); i++)
			{
				IeNewInterFreqCellSI_ECN0 sequence_1_item = new IeNewInterFreqCellSI_ECN0();
				sequence_1_item.Decode(frame, cursor, context);
				sequence_1.Add(sequence_1_item);
      }
			this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_ECN0>(sequence_1);
		}
	}
} // namespace
