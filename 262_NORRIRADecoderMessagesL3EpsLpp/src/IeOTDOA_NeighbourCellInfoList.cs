using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Resources;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public   class IeOTDOA_NeighbourCellInfoList
	{
		// attributes.
		
		private ReadOnlyCollection<IeOTDOA_NeighbourFreqInfo> __sequence_1;
		
		private byte __sequence_1_size;
		
		// properties.
		
		public byte _sequence_1_size
		{
			get
			{
				return __sequence_1_size;
			}
			internal set
			{
				__sequence_1_size = value;
			}
		}
		
		public ReadOnlyCollection<IeOTDOA_NeighbourFreqInfo> _sequence_1
		{
			get
			{
				if (  __sequence_1 == null ) {
					// NOTE: Do not use return here.
					__sequence_1 = new ReadOnlyCollection<IeOTDOA_NeighbourFreqInfo>( new System.Collections.Generic.List<IeOTDOA_NeighbourFreqInfo>() );
				}
				return __sequence_1;
			}
			internal set
			{
				// NOTE: Allow null to reset.
				__sequence_1 = value;
			}
		}
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
		_sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2) + 1);
		if (  (ulong) (_sequence_1_size) <= 3  ) {
			System.Collections.Generic.List<IeOTDOA_NeighbourFreqInfo> arr = new System.Collections.Generic.List<IeOTDOA_NeighbourFreqInfo>( _sequence_1_size );
			for (int i=0; i < _sequence_1_size; i++) {
				IeOTDOA_NeighbourFreqInfo t = new IeOTDOA_NeighbourFreqInfo();
				t.Decode( frame, cursor, context);
				arr.Add( t);
			}
			_sequence_1 = new ReadOnlyCollection<IeOTDOA_NeighbourFreqInfo>( arr );
		}
		else {
		System.Collections.Generic.List<IeOTDOA_NeighbourFreqInfo> arr = new System.Collections.Generic.List<IeOTDOA_NeighbourFreqInfo>( 3 );
		for (int i=0; i < 3; i++) {
			IeOTDOA_NeighbourFreqInfo t = new IeOTDOA_NeighbourFreqInfo();
			t.Decode( frame, cursor, context);
			arr.Add( t);
		}
		_sequence_1 = new ReadOnlyCollection<IeOTDOA_NeighbourFreqInfo>( arr );
		}
        }

	}

}
