using System;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

using System.Runtime.CompilerServices;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_NeighbouringCellSCCPCHList_r6  
	{

		public byte _sequence_1_size {get; internal set;}


        //->>-- Public Properties ---------------------------------------------    

		private ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_r6> m__sequence_1;

		public ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_r6> _sequence_1		// of MBMS-NeighbouringCellSCCPCHInfo
		{
			get
			{
				if( this.m__sequence_1 == null )
				{
					// Create an empty out entry
					this.m__sequence_1 =  new ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_r6>(new List<IeMBMS_NeighbouringCellSCCPCH_r6>());
				}
				return m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}

        //---<<-- Public Properties ---------------------------------------------    


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)( 1 + DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4));	// SharedUtility.GetSequenceSize

			int len1 = 0;
			if( _sequence_1_size > 16)
				len1 =  16;
			else
				len1 = _sequence_1_size;

			var list1 = new List<IeMBMS_NeighbouringCellSCCPCH_r6>(len1);
			for( int i = 0; i < 16 && i < this._sequence_1_size; i++)
			{
				var item1  = new IeMBMS_NeighbouringCellSCCPCH_r6();
				item1.Decode(frame, cursor, context);			// MBMS-NeighbouringCellSCCPCHInfo
				list1.Add(item1);
			}
			this._sequence_1 = new ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_r6>(list1);

		}
}// End of class

}
