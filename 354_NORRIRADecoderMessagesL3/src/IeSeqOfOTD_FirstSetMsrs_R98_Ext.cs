using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSeqOfOTD_FirstSetMsrs_R98_Ext
	{
        public byte _tmp_size { get; internal set; }
        private ReadOnlyCollection<IeOTD_MeasurementWithID> m__tmp;
        public ReadOnlyCollection<IeOTD_MeasurementWithID> _tmp{
            get {
                if (m__tmp == null){
                    m__tmp = new ReadOnlyCollection<IeOTD_MeasurementWithID>(new List<IeOTD_MeasurementWithID>());
                }
                return m__tmp;
            }
            internal set {
                m__tmp = value;
            }
        }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_tmp_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
			int capacity = (_tmp_size > 5 ? 5 : _tmp_size);
			List<IeOTD_MeasurementWithID> localTmp = new List<IeOTD_MeasurementWithID>(capacity);
			for (int i1 = 0; i1 < 5 && i1 < _tmp_size; i1++) {
				var tmp = new IeOTD_MeasurementWithID();
				tmp.Decode(frame, cursor, context);
				localTmp.Add(tmp);

			}
			_tmp = new ReadOnlyCollection<IeOTD_MeasurementWithID>(localTmp);
		}
		#endregion
	}
	
	
}
