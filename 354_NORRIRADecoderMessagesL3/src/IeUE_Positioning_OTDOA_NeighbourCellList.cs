namespace NORRIRA.Decoder.Messages.L3 {
	
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;


  /// <summary>
  /// <para>
  /// Generated from ASN.1 source.  Based on the bit layout of the data from
  /// start to finish, we are attempting to decode the subelements of the ASN.1
  /// choice, sequence [of], or set.
  /// </para>
  /// <para>
  /// <para>ASN.1 selected encoding	: Packed-Encoding-Rules</para>
  /// </para>
  /// </summary>
  /// <preliminary/>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.SerializableAttribute]
  public class IeUE_Positioning_OTDOA_NeighbourCellList
  {

    private ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo> m__sequence_1;
    
    public byte _sequence_1_size { get; internal set; }
    
    public ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo> _sequence_1
    {
	get
	{
		if (m__sequence_1 == null)
		{
			m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo>(new List<IeUE_Positioning_OTDOA_NeighbourCellInfo>() );
		}

		return m__sequence_1;
	}
	internal set
	{
		m__sequence_1 = value;
	}





    }
    
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 5) + (uint) 1);
       int __sequence_1_size = _sequence_1_size > 32 ? 32: _sequence_1_size;
       List<IeUE_Positioning_OTDOA_NeighbourCellInfo> new_sequence_1 = new List<IeUE_Positioning_OTDOA_NeighbourCellInfo>(__sequence_1_size);
       for( int sequence_1_index = 0; sequence_1_index < 32 && sequence_1_index < _sequence_1_size; sequence_1_index++)
       {
       
          IeUE_Positioning_OTDOA_NeighbourCellInfo new_sequence_1_element = new IeUE_Positioning_OTDOA_NeighbourCellInfo();
          new_sequence_1_element.Decode(frame, cursor, context);
          
          new_sequence_1.Add(new_sequence_1_element);
       }
          _sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo>(new_sequence_1);
    }
  }
}
