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
	public class IeAsn1OpenType
	{
        public IeAsn1Length nocts { get; internal set; }
        private ReadOnlyCollection<byte> m_octs;
        public ReadOnlyCollection<byte> octs{
            get {
                if (m_octs == null){
                    m_octs = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_octs;
            }
            internal set {
                m_octs = value;
            }
        }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{	
				var newField = new IeAsn1Length();
				newField.Decode(frame, cursor, context);
				nocts = newField;
			}
			List<byte> localOcts = new List<byte>();
			for (int i1 = 0; i1 < nocts.len; i1++) {
					byte NewOcts;
					NewOcts = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					localOcts.Add(NewOcts);
			}
			octs = new ReadOnlyCollection<byte>(localOcts);

		}
		#endregion
	}
	
	
}
