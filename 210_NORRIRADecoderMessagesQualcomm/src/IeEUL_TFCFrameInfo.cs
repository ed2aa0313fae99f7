using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEUL_TFCFrameInfo
    {
		private ReadOnlyCollection<IeEUL_TFCFrameInfo.TFCFrameInfoElement> m_tFCFrameInfo = null;
		public ReadOnlyCollection<IeEUL_TFCFrameInfo.TFCFrameInfoElement> TFCFrameInfo
		{
			get{
				if (m_tFCFrameInfo == null)
				{
					m_tFCFrameInfo = new ReadOnlyCollection<IeEUL_TFCFrameInfo.TFCFrameInfoElement>(new List<IeEUL_TFCFrameInfo.TFCFrameInfoElement>());
				}
				return m_tFCFrameInfo;
			}
			internal set{
				m_tFCFrameInfo = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int elem)
		{
			List<TFCFrameInfoElement> tFCFrameInfoList;
			int elemCnt = 0;
			if (elem > int.MaxValue)
				tFCFrameInfoList = new List<TFCFrameInfoElement>(int.MaxValue);
			else
				tFCFrameInfoList = new List<TFCFrameInfoElement>((int)elem);
			elemCnt = 0;
			while (elemCnt < elem) 
			{
				TFCFrameInfoElement tFCFrameInfo = new TFCFrameInfoElement();
				tFCFrameInfo.Decode(frame, cursor, context);
				tFCFrameInfoList.Add(tFCFrameInfo);
				++elemCnt;
			}
			TFCFrameInfo = new ReadOnlyCollection<TFCFrameInfoElement>(tFCFrameInfoList);
		}
        [Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TFCFrameInfoElement
		{
			private byte _DTX_SLOTS = 0;
			public byte DTX_SLOTS
			{
				get{
					return _DTX_SLOTS;
				}
				internal set{
					_DTX_SLOTS = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// ReservedBits is not used
				cursor.Move(5);
				DTX_SLOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
    }
}
