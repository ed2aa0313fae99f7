using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapAnchorBsSwitchIe
    {
		private UInt16 m_cid; // = 0
 

		public UInt16 Cid
		{
			get {
				return m_cid;
			}
			internal set {
				m_cid = value;
			}
		}

		private UInt16 m_uiuc; // = 0
 

		public UInt16 Uiuc
		{
			get {
			    return m_uiuc;
			}
			internal set {
			    m_uiuc = value;
			}
		}
		
		private UInt16 m_extended2Uiuc; // = 0
 

		public UInt16 Extended2Uiuc
		{
			get {
			    return m_extended2Uiuc;
			}
			internal set {
			    m_extended2Uiuc = value;
			}
		}

		private UInt16 m_length; // = 0
 

		public UInt16 Length
		{
			get {
			    return m_length;
			}
			internal set {
			    m_length = value;
			}
		}

		private UInt16 m_numAnchorBsSwitch; // = 0
 

		public UInt16 NumAnchorBsSwitch
		{
			get {
			    return m_numAnchorBsSwitch;
			}
			internal set {
			    m_numAnchorBsSwitch = value;
			}
		}

		private UInt16 m_numberOfAnchorBsSwitchData; // = 0
 

		public UInt16 numberOfAnchorBsSwitchData
		{
			get {
				return m_numberOfAnchorBsSwitchData;
			}
			internal set {
				m_numberOfAnchorBsSwitchData = value;
			}
		}

		private ReadOnlyCollection<IeUlMapAnchorBsSwitchData> m_anchorBsSwitchDataList;

		public ReadOnlyCollection<IeUlMapAnchorBsSwitchData> AnchorBsSwitchDataList
		{
			get {
				if (m_anchorBsSwitchDataList == null)
				{
					m_anchorBsSwitchDataList = new ReadOnlyCollection<IeUlMapAnchorBsSwitchData>( new List<IeUlMapAnchorBsSwitchData>() );
				}
				return m_anchorBsSwitchDataList;
			}
			internal set {
				m_anchorBsSwitchDataList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumAnchorBsSwitch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			numberOfAnchorBsSwitchData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapAnchorBsSwitchData> tempList = new List<IeUlMapAnchorBsSwitchData>(numberOfAnchorBsSwitchData > 65536 ? 65536 : numberOfAnchorBsSwitchData);
			for (int loop = 0; loop < 65536 && loop < numberOfAnchorBsSwitchData; loop++)
			{
				IeUlMapAnchorBsSwitchData anchorBsSwitchData = new IeUlMapAnchorBsSwitchData();
				anchorBsSwitchData.Decode(frame, cursor, context);
				tempList.Add(anchorBsSwitchData);
			}
			AnchorBsSwitchDataList = new ReadOnlyCollection<IeUlMapAnchorBsSwitchData>(tempList);
		}
	}
}
