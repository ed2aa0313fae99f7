using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIdleIntervalMeasCapabEUTRAList
	{
		/// <summary>
        /// Gets  _sequence_1_size 
		/// </summary>
        public byte _sequence_1_size { get; internal set; }

		private System.Collections.ObjectModel.ReadOnlyCollection<IeIdleIntervalMeasCapabEUTRA> m__sequence_1;
		/// <summary>
        /// Gets  _sequence_1 
		/// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeIdleIntervalMeasCapabEUTRA> _sequence_1
		{
			get
			{
              if (m__sequence_1 == null)
              {
                m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeIdleIntervalMeasCapabEUTRA>(new System.Collections.Generic.List<IeIdleIntervalMeasCapabEUTRA>());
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


				_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

			int tmpCnt;
			if (_sequence_1_size > 16)
			{
				tmpCnt = 16;
			}
			else
			{
				tmpCnt = _sequence_1_size;
			}

			var _sequence_1TmpList = new List<IeIdleIntervalMeasCapabEUTRA>(tmpCnt);
			for( var i = 0; (i < 16) && (i < _sequence_1_size); i++)
			{

			IeIdleIntervalMeasCapabEUTRA TmpIeIdleIntervalMeasCapabEUTRA = new IeIdleIntervalMeasCapabEUTRA();
			TmpIeIdleIntervalMeasCapabEUTRA.Decode(frame, cursor, context);
			_sequence_1TmpList.Add(TmpIeIdleIntervalMeasCapabEUTRA);
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeIdleIntervalMeasCapabEUTRA>(_sequence_1TmpList);
		}
	}
}
