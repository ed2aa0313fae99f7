using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IeNewInterRATCellList type.
	/// 
	/// This class will be used to decode IeNewInterRATCellList in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeNewInterRATCellList
	{
		//Members
        private ReadOnlyCollection<IeNewInterRATCell> m__sequence_1;

        /// <summary>
        /// Number of items in the Collection.
        /// </summary>
		public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Collection items are saved in _sequence_1 member.
        /// You can access added items via _sequence_1Collection/index properties.
        /// You can access _sequence_1Collection/index.ChildElements too access child items of a colleciton item.
        /// Similarly, prefixed MemberElements property can also accessed.
        /// </summary>
        public ReadOnlyCollection<IeNewInterRATCell> _sequence_1 {
            get 
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewInterRATCell>(new List<IeNewInterRATCell>());
                }

                return m__sequence_1; 
            }
			internal set
				{
					m__sequence_1 = value;
				} 
            }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			int count1;
			if(_sequence_1_size > 32)
			{
				count1 = 32;
			}
			else
			{
				count1 = _sequence_1_size;
			}
			List<IeNewInterRATCell> _sequence_1InitValueList=new List<IeNewInterRATCell>(count1);
			for(int i1=0; i1<32 && i1<_sequence_1_size; i1++)
			{
				IeNewInterRATCell _sequence_1InitValue=new IeNewInterRATCell();
				_sequence_1InitValue.Decode(frame, cursor, context);
				_sequence_1InitValueList.Add(_sequence_1InitValue);
			}
			this._sequence_1=new ReadOnlyCollection<IeNewInterRATCell>(_sequence_1InitValueList);
		}
	}
}
