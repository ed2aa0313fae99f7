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
	/// NonContiguousUL-RA-WithinCC-List-r10
	/// Reference: 3GPP TS 36.331, clause 6.3.6.
	/// - Defines a structured item of data used within RRC messages for representing non-contiguous uplink resource allocation in one component carrier for supporting UL power control.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeNonContiguousUL_RA_WithinCC_List_r10
	{
		// << Type internal members
	
		// Type Variant: Sequence Of Array
		private ReadOnlyCollection<IeNonContiguousUL_RA_WithinCC_r10> m__sequence_1;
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
		public ReadOnlyCollection<IeNonContiguousUL_RA_WithinCC_r10> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeNonContiguousUL_RA_WithinCC_r10>(new List<IeNonContiguousUL_RA_WithinCC_r10>());
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value;}
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IeNonContiguousUL-RA-WithinCC-List-r10.xml
    _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1)
      ;
    int LimitedListSize = -1;
    if (_sequence_1_size <= 64) 
    {
      LimitedListSize = _sequence_1_size;
    } else {
      // For error recovery, IEs that are received after the maximum number of bits specified by ASN.1
      // had been decoded will be ignored.
      LimitedListSize = 64;

    }
    List<IeNonContiguousUL_RA_WithinCC_r10> seq1 = new List<IeNonContiguousUL_RA_WithinCC_r10>(LimitedListSize);
    for (int iX1=0; iX1 < 64 && iX1 < _sequence_1_size; iX1++) {
      IeNonContiguousUL_RA_WithinCC_r10 obj1 = new IeNonContiguousUL_RA_WithinCC_r10();

		obj1.Decode(frame, cursor, context);
    seq1.Add(obj1);
    }
    _sequence_1 = new ReadOnlyCollection<IeNonContiguousUL_RA_WithinCC_r10>(seq1);


		// >> TypeReferenceSpecification: L3Eps/IeNonContiguousUL-RA-WithinCC-List-r10.xml
	}
	}
}
