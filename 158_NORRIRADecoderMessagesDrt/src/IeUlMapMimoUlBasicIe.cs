namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// IeUlMapMimoUlBasicIe
    /// 4.4.5.2.19
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapMimoUlBasicIe
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapBurstAssignment> m_burstAssignmentList;

        private ushort m_cid;

        private ushort m_uiuc;

        private ushort m_extendedUiuc;

        private ushort m_length;

        private ushort m_numAssign;

        private ushort m_numberOfBurstAssignment;

        /// <summary>
        /// Cid
        /// CID
        /// 0
        /// 3GPP2 E.S0064-0 (5.0) 540[]
        /// </summary>
        /// <value>Cid</value>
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
        /// Uiuc
        /// UIUC
        /// 1
        /// 3GPP2 E.S0064-0 (5.0) 540[]
        /// </summary>
        /// <value>Uiuc</value>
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
        /// ExtendedUiuc
        /// Extended UIUC
        /// 2
        /// 3GPP2 E.S0064-0 (5.0) 540[]
        /// </summary>
        /// <value>ExtendedUiuc</value>
        public ushort ExtendedUiuc
        {
            get
            {
                return this.m_extendedUiuc;
            }
            internal set
            {
                this.m_extendedUiuc = value;
            }
        }

        /// <summary>
        /// Length
        /// Length
        /// 3
        /// 3GPP2 E.S0064-0 (5.0) 541[]
        /// </summary>
        /// <value>Length</value>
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
        /// NumAssign
        /// Num Assign
        /// 4
        /// 3GPP2 E.S0064-0 (5.0) 541[]
        /// </summary>
        /// <value>NumAssign</value>
        public ushort NumAssign
        {
            get
            {
                return this.m_numAssign;
            }

            internal set
            {
                this.m_numAssign = value;
            }
        }

        /// <summary>
        /// numberOfBurstAssignment
        /// numberOfBurstAssignment
        /// 5
        /// 3GPP2 E.S0064-0 (5.0) 541[]
        /// </summary>
        /// <value>numberOfBurstAssignment</value>
        public ushort numberOfBurstAssignment
        {
            get
            {
                return this.m_numberOfBurstAssignment;
            }
            internal set
            {
                this.m_numberOfBurstAssignment = value;
            }
        }

        /// <summary>
        /// BurstAssignmentList
        /// Burst Assignment List
        /// 6
        /// 3GPP2 E.S0064-0 (5.0) 542[]
        /// </summary>
        /// <value>BurstAssignmentList</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapBurstAssignment> BurstAssignmentList
        {
            get
            {
                if (this.m_burstAssignmentList == null)
                {
                    this.m_burstAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUlMapBurstAssignment>(new System.Collections.Generic.List<IeUlMapBurstAssignment>());
                }

                return this.m_burstAssignmentList;
            }

            internal set
            {
                this.m_burstAssignmentList = value;
            }
        }

        /// <summary>
        /// The method is used to decode IeUlMapMimoUlBasicIe
        /// </summary>
        /// <param name="frame">The messages frame to be decoded</param>
        /// <param name="cursor">The messages frame cursor</param>
        /// <param name="context">The decoder context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Cid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Uiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ExtendedUiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumAssign = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfBurstAssignment = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<IeUlMapBurstAssignment> tempList = new System.Collections.Generic.List<IeUlMapBurstAssignment>(numberOfBurstAssignment > 65535 ? 65535 : numberOfBurstAssignment);
            for (int i = 0; i < numberOfBurstAssignment && i < 65536; i++)
            {
                IeUlMapBurstAssignment temp = new IeUlMapBurstAssignment();
                temp.Decode(frame, cursor, context);
                tempList.Add(temp);
            }
            this.BurstAssignmentList = new ReadOnlyCollection<IeUlMapBurstAssignment>(tempList);
        }
    }
}
