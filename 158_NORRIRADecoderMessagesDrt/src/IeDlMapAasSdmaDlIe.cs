#region Using Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapAasSdmaDlIe
    {
        private ushort m_diuc;
        private ushort m_extended2Diuc;
        private ushort m_length;
        private IeRcidType m_rcidTypeInfo;
        private ushort m_numBurstRegion;
        private ushort m_numberOfDlMapBurstRegionData;
        private ReadOnlyCollection<IeDlMapBurstRegionData> m_dlMapBurstRegionDataList;
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Diuc</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2,initial = 24</para>
        /// 
        /// </summary>
        public ushort Diuc
        {
			get { return m_diuc; }
			internal set { m_diuc = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Extended2Diuc</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2,initial = 28</para>
        /// 
        /// </summary>
        public ushort Extended2Diuc
        {
			get { return m_extended2Diuc; }
			internal set { m_extended2Diuc = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Length</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort Length
        {
			get { return m_length; }
			internal set { m_length = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: RcidTypeInfo</para>
        /// 
        /// <para>Data format: Complex</para>
        /// 
        /// <para>element data type: IeRcidType</para>
        /// 
        /// </summary>
        public IeRcidType RcidTypeInfo
        {
			get { return m_rcidTypeInfo; }
			internal set { m_rcidTypeInfo = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: NumBurstRegion</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort NumBurstRegion
        {
			get { return m_numBurstRegion; }
			internal set { m_numBurstRegion = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: numberOfDlMapBurstRegionData</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort numberOfDlMapBurstRegionData
        {
			get { return m_numberOfDlMapBurstRegionData; }
			internal set { m_numberOfDlMapBurstRegionData = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: DlMapBurstRegionDataList</para>
        /// 
        /// <para>Data format: ComplexArray</para>
        /// 
        /// <para>element data type: IeDlMapBurstRegionData</para>
        /// <para>meta:repeat = numberOfDlMapBurstRegionData</para>
        /// 
        /// </summary>
        public ReadOnlyCollection<IeDlMapBurstRegionData> DlMapBurstRegionDataList
        {
			get
			{
				if (this.m_dlMapBurstRegionDataList == null)
				{
					this.m_dlMapBurstRegionDataList = new ReadOnlyCollection<IeDlMapBurstRegionData>(new List<IeDlMapBurstRegionData>());
				}
				return this.m_dlMapBurstRegionDataList; 
			}
			internal set { m_dlMapBurstRegionDataList = value; }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			this.Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeRcidType o_rcidTypeInfo = new IeRcidType();
			o_rcidTypeInfo.Decode(frame, cursor, context);
			this.RcidTypeInfo = o_rcidTypeInfo;
			this.NumBurstRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.numberOfDlMapBurstRegionData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeDlMapBurstRegionData> otmp_dlMapBurstRegionDataList;
			int maxloopCount;
			if(this.numberOfDlMapBurstRegionData < 65536)
			{
				maxloopCount = this.numberOfDlMapBurstRegionData;
			}
			else
			{
				// Invalid value, prevent to create too many loop.
				maxloopCount = 65536;
			}
			otmp_dlMapBurstRegionDataList = new List<IeDlMapBurstRegionData>(maxloopCount);
			int i;
			
			{
				for(i = 0; i < maxloopCount && i < this.numberOfDlMapBurstRegionData; i++)
				{
					IeDlMapBurstRegionData oo_dlMapBurstRegionDataList = new IeDlMapBurstRegionData();
					oo_dlMapBurstRegionDataList.Decode(frame, cursor, context);
					otmp_dlMapBurstRegionDataList.Add(oo_dlMapBurstRegionDataList);
				}
			}
			this.DlMapBurstRegionDataList = new ReadOnlyCollection<IeDlMapBurstRegionData>(otmp_dlMapBurstRegionDataList);
        }
    }
}
