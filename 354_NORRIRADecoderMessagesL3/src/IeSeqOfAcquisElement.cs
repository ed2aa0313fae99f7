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
	public class IeSeqOfAcquisElement
	{
        public byte _tmp_size { get; internal set; }
        private ReadOnlyCollection<IeAcquisElement> m__tmp;
        public ReadOnlyCollection<IeAcquisElement> _tmp{
            get {
                if (m__tmp == null){
                    m__tmp = new ReadOnlyCollection<IeAcquisElement>(new List<IeAcquisElement>());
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
			int capacity = (_tmp_size > 16 ? 16 : _tmp_size);
			List<IeAcquisElement> localTmp = new List<IeAcquisElement>(capacity);
			for (int i1 = 0; i1 < 16 && i1 < _tmp_size; i1++) {
				var tmp = new IeAcquisElement();
				tmp.Decode(frame, cursor, context);
				localTmp.Add(tmp);

			}
			_tmp = new ReadOnlyCollection<IeAcquisElement>(localTmp);
		}
		#endregion
	}
	
	
}
