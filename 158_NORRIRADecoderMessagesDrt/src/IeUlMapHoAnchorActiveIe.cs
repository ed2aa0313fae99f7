using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// IEs are optional to UL-MAP message
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapHoAnchorActiveIe
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapHoAnchorActData> m_hoAnchorActDataList;

        private ushort m_cid;

        private ushort m_uiuc;

        private ushort m_extended2Uiuc;

        private ushort m_length;

        private ushort m_numberOfHoAnchorActData;

        /// <summary>
        /// Value of field Cid
        /// </summary>
        public ushort Cid
        {
            get
            {
                return this.m_cid;
            }
            internal set
            {
                this.m_cid = value;
            }
        }

        /// <summary>
        /// Value of field Uiuc
        /// </summary>
        public ushort Uiuc
        {
            get
            {
                return this.m_uiuc;
            }
            internal set
            {
                this.m_uiuc = value;
            }
        }

        /// <summary>
        /// Value of field Extended2Uiuc
        /// </summary>
        public ushort Extended2Uiuc
        {
            get
            {
                return this.m_extended2Uiuc;
            }
            internal set
            {
                this.m_extended2Uiuc = value;
            }
        }

        /// <summary>
        /// Value of field Length
        /// </summary>
        public ushort Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Value of field numberOfHoAnchorActData
        /// </summary>
        public ushort numberOfHoAnchorActData
        {
            get
            {
                return this.m_numberOfHoAnchorActData;
            }
            internal set
            {
                this.m_numberOfHoAnchorActData = value;
            }
        }

        /// <summary>
        /// Value of field HoAnchorActDataList
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData> HoAnchorActDataList
        {
            get
            {
                if ((m_hoAnchorActDataList == null))
                {
                    m_hoAnchorActDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapHoAnchorActData>(new System.Collections.Generic.List<IeUlMapHoAnchorActData>());
                }
                return m_hoAnchorActDataList;
            }
            internal set
            {
                this.m_hoAnchorActDataList = value;
            }
        }

        /// <summary>
        /// Decode the message payload
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfHoAnchorActData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            //Temporary list for the repeated data
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData> tempList = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData>(numberOfHoAnchorActData);
            //Repeated rows
            ushort dataLoopCount = 0;
            while ((dataLoopCount < 0xFFFF)
                        && (dataLoopCount < numberOfHoAnchorActData))
            {
                //Decode each repeated row by adding it to the temporary list
                IeUlMapHoAnchorActData hoAnchorActDataRuntime = new IeUlMapHoAnchorActData();
                hoAnchorActDataRuntime.Decode(frame, cursor, context);
                tempList.Add(hoAnchorActDataRuntime);
                dataLoopCount += 1;
            }
            HoAnchorActDataList = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData>(tempList);
        }
    }
}
