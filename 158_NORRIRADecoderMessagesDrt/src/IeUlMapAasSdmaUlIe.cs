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
    public class IeUlMapAasSdmaUlIe
    {
        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_extended2Uiuc;
        private ushort m_length;
        private IeRcidType m_rcidTypeInfo;
        private ushort m_numBurstRegion;
        private ushort m_numberOfBurstRegionData;
        private ReadOnlyCollection<IeUlMapBurstRegionData> m_burstRegionDataList;
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Cid</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort Cid
        {
			get { return m_cid; }
			internal set { m_cid = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Uiuc</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2,initial = 12</para>
        /// 
        /// </summary>
        public ushort Uiuc
        {
			get { return m_uiuc; }
			internal set { m_uiuc = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Extended2Uiuc</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2,initial = 28</para>
        /// 
        /// </summary>
        public ushort Extended2Uiuc
        {
			get { return m_extended2Uiuc; }
			internal set { m_extended2Uiuc = value; }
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
        /// <para>TLV name: numberOfBurstRegionData</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort numberOfBurstRegionData
        {
			get { return m_numberOfBurstRegionData; }
			internal set { m_numberOfBurstRegionData = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: BurstRegionDataList</para>
        /// 
        /// <para>Data format: ComplexArray</para>
        /// 
        /// <para>element data type: IeUlMapBurstRegionData</para>
        /// <para>meta:repeat = numberOfBurstRegionData</para>
        /// 
        /// </summary>
        public ReadOnlyCollection<IeUlMapBurstRegionData> BurstRegionDataList
        {
			get
			{
				if (this.m_burstRegionDataList == null)
				{
					this.m_burstRegionDataList = new ReadOnlyCollection<IeUlMapBurstRegionData>(new List<IeUlMapBurstRegionData>());
				}
				return this.m_burstRegionDataList; 
			}
			internal set { m_burstRegionDataList = value; }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			this.Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeRcidType o_rcidTypeInfo = new IeRcidType();
			o_rcidTypeInfo.Decode(frame, cursor, context);
			this.RcidTypeInfo = o_rcidTypeInfo;
			this.NumBurstRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.numberOfBurstRegionData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapBurstRegionData> otmp_burstRegionDataList;
			int maxloopCount;
			if(this.numberOfBurstRegionData < 65536)
			{
				maxloopCount = this.numberOfBurstRegionData;
			}
			else
			{
				// Invalid value, prevent to create too many loop.
				maxloopCount = 65536;
			}
			otmp_burstRegionDataList = new List<IeUlMapBurstRegionData>(maxloopCount);
			
			{
				for(int i = 0; i < maxloopCount && i < this.numberOfBurstRegionData; i++)
				{
					IeUlMapBurstRegionData oo_burstRegionDataList = new IeUlMapBurstRegionData();
					oo_burstRegionDataList.Decode(frame, cursor, context);
					otmp_burstRegionDataList.Add(oo_burstRegionDataList);
				}
			}
			this.BurstRegionDataList = new ReadOnlyCollection<IeUlMapBurstRegionData>(otmp_burstRegionDataList);
        }
    }
}
