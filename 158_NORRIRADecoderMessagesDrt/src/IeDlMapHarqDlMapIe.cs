using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt {
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapHarqDlMapIe
	{
		private ushort diuc;
		private ushort extended2Diuc;
		private ushort length;
		private IeRcidType rcidTypeInfo;
		private ushort m_numberOfDlMapHarqData;
		private ReadOnlyCollection<IeDlMapHarqData> m_dlMapHarqDataList;
		public ushort Diuc
		{
			get
			{
				return diuc;
			}
			internal set 
            {
				diuc = value;
			}
		}
		public ushort Extended2Diuc
		{
			get
			{
				return extended2Diuc;
			}
			internal set 
            {
				extended2Diuc = value;
			}
		}
		public ushort Length
		{
			get
			{
				return length;
			}
			internal set 
            {
				length = value;
			}
		}
		public IeRcidType RcidTypeInfo
		{
			get
			{
				return rcidTypeInfo;
			}
			internal set 
            {
				rcidTypeInfo = value;
			}
		}
		public ushort numberOfDlMapHarqData
		{
			get
			{
				return m_numberOfDlMapHarqData;
			}
			internal set 
            {
				m_numberOfDlMapHarqData = value;
			}
		}
        public ReadOnlyCollection<IeDlMapHarqData> DlMapHarqDataList
		{
			get
			{
				if ((this.m_dlMapHarqDataList == null))
					this.m_dlMapHarqDataList = new ReadOnlyCollection<IeDlMapHarqData>(new List<IeDlMapHarqData>());
				return this.m_dlMapHarqDataList;
			}
			internal set {
                m_dlMapHarqDataList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeRcidType ieobj_rcidTypeInfo = new IeRcidType();
			ieobj_rcidTypeInfo.Decode(frame, cursor, context);
			RcidTypeInfo = ieobj_rcidTypeInfo;
			numberOfDlMapHarqData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeDlMapHarqData> root_dlMapHarqDataList = new List<IeDlMapHarqData>((int)((numberOfDlMapHarqData > 65536)? 65536 : numberOfDlMapHarqData));
			for (int i = 0; ((i < 65536) && (i < numberOfDlMapHarqData)); i++)
			{
				IeDlMapHarqData ieobj_m_dlMapHarqDataList = new IeDlMapHarqData();
				ieobj_m_dlMapHarqDataList.Decode(frame, cursor, context);
				root_dlMapHarqDataList.Add(ieobj_m_dlMapHarqDataList);
			}

		    DlMapHarqDataList = new ReadOnlyCollection<IeDlMapHarqData>(root_dlMapHarqDataList);
	
		}
	}
}
