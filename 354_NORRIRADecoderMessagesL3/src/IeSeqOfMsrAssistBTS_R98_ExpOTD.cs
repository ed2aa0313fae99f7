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
	public class IeSeqOfMsrAssistBTS_R98_ExpOTD
	{
        public byte _tmp_size { get; internal set; }
        private ReadOnlyCollection<IeMsrAssistBTS_R98_ExpOTD> m__tmp;
        public ReadOnlyCollection<IeMsrAssistBTS_R98_ExpOTD> _tmp{
            get {
                if (m__tmp == null){
                    m__tmp = new ReadOnlyCollection<IeMsrAssistBTS_R98_ExpOTD>(new List<IeMsrAssistBTS_R98_ExpOTD>());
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
			_tmp_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1));
			int capacity = (_tmp_size > 15 ? 15 : _tmp_size);
			List<IeMsrAssistBTS_R98_ExpOTD> localTmp = new List<IeMsrAssistBTS_R98_ExpOTD>(capacity);
			for (int i1 = 0; i1 < 15 && i1 < _tmp_size; i1++) {
				var tmp = new IeMsrAssistBTS_R98_ExpOTD();
				tmp.Decode(frame, cursor, context);
				localTmp.Add(tmp);

			}
			_tmp = new ReadOnlyCollection<IeMsrAssistBTS_R98_ExpOTD>(localTmp);
		}
		#endregion
	}
	
	
}
