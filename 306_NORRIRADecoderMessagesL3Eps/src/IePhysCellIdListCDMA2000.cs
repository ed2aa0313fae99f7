using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// PhysCellIdListCDMA2000
	/// Reference: 3GPP TS 36.331, clause 6.3.7.
	/// - Defines a structured item of data used within RRC messages for conveying neighbour physical cell identities that may be used for neighbour CDMA2000 cells.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePhysCellIdListCDMA2000
	{
		// << Type internal members
	
		// Type Variant: Sequence Of Array
		private ReadOnlyCollection<IePhysCellIdCDMA2000> m__sequence_1;
		private byte m__sequence_1_size;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		// Type Variant: Sequence Of
		public byte _sequence_1_size
		{
			get { return m__sequence_1_size;}
			internal set { m__sequence_1_size = value;}

		}
		
		// Type Variant: Sequence Of Array
		public ReadOnlyCollection<IePhysCellIdCDMA2000> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IePhysCellIdCDMA2000>(new List<IePhysCellIdCDMA2000>());
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value;}
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IePhysCellIdListCDMA2000.xml
    _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)
      ;
    int LimitedListSize = -1;
    if (_sequence_1_size <= 16) 
    {
      LimitedListSize = _sequence_1_size;
    } else {
      // For error recovery, IEs that are received after the maximum number of bits specified by ASN.1
      // had been decoded will be ignored.
      LimitedListSize = 16;

    }
    List<IePhysCellIdCDMA2000> seq1 = new List<IePhysCellIdCDMA2000>(LimitedListSize);
    for (int iX1=0; iX1 < 16 && iX1 < _sequence_1_size; iX1++) {
      IePhysCellIdCDMA2000 obj1 = new IePhysCellIdCDMA2000();

		obj1.Decode(frame, cursor, context);
    seq1.Add(obj1);
    }
    _sequence_1 = new ReadOnlyCollection<IePhysCellIdCDMA2000>(seq1);


		// >> TypeReferenceSpecification: L3Eps/IePhysCellIdListCDMA2000.xml
	}
	}
}
