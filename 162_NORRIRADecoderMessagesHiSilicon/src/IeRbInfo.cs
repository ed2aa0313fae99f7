using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Core.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region Information element: IeRbInfo

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRbInfo
    {
        /// <summary>Gets or sets LchNum.</summary>
        public uint LchNum { get; internal set; }

        /// <summary>Gets or sets RbNum.</summary>
        public uint RbNum { get; internal set; }

        private ReadOnlyCollection<RbListElement> m_rbList;

        /// <summary>Gets or sets RbList.</summary>
        public ReadOnlyCollection<RbListElement> RbList
        {
            get
            {
                if (this.m_rbList == null)
                {
                    this.m_rbList = new ReadOnlyCollection<RbListElement>(new List<RbListElement>());
                }
                return this.m_rbList;
            }
            internal set { this.m_rbList = value; }
        }

        /// <exclude/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.LchNum = frame.Data.ToUInt32LittleEndian(cursor);
            this.RbNum = frame.Data.ToUInt32LittleEndian(cursor);
            if (this.RbNum > 11)
            {
                context.AddRangeFaultWarning("RbNum", this.RbNum, "RbListElement::MaxOccurance=11", (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            var tmp_RbList = new List<RbListElement>((int)((this.RbNum > 11) ? 11 : this.RbNum));
            for (int i=0; i < ((this.RbNum > 11) ? 11 : this.RbNum); i++)
            {
                var tmp_element_RbList = new RbListElement();
                tmp_element_RbList.Decode(frame, cursor, context);
                tmp_RbList.Add(tmp_element_RbList);
            }
            this.RbList = new ReadOnlyCollection<RbListElement>(tmp_RbList);
        }

        #region Child Information element: RbListElement

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RbListElement
        {
            /// <summary>Gets or sets LchId.</summary>
            public byte LchId { get; internal set; }

            /// <summary>Gets or sets RbId.</summary>
            public byte RbId { get; internal set; }

            /// <summary>Gets or sets RlcMode.</summary>
            public RlcMode RlcMode { get; internal set; }

            /// <summary>Gets or sets Type.</summary>
            public RbType Type { get; internal set; }

            /// <summary>Gets or sets RbDirection.</summary>
            public RbDirection RbDirection { get; internal set; }

            /// <summary>Gets or sets RbBufferSize.</summary>
            public uint RbBufferSize { get; internal set; }

            /// <summary>Gets or sets RlcReTxRatio.</summary>
            public uint RlcReTxRatio { get; internal set; }

            /// <summary>Gets or sets B0Average.</summary>
            public uint B0Average { get; internal set; }

            /// <summary>Gets or sets VarianceB0.</summary>
            public uint VarianceB0 { get; internal set; }

            /// <summary>Gets or sets PdcpCompressRatio.</summary>
            public uint PdcpCompressRatio { get; internal set; }

            /// <exclude/>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.LchId = frame.Data.ToByteLittleEndian(cursor);
                if (this.LchId > 10)
                {
                    context.AddRangeFaultWarning("LchId", this.LchId, "LchId::MaxValue=10", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                this.RbId = frame.Data.ToByteLittleEndian(cursor);
                if (this.RbId > 35)
                {
                    context.AddRangeFaultWarning("RbId", this.RbId, "RbId::MaxValue=35", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                var tmp_RlcMode = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.RlcMode = (RlcMode)tmp_RlcMode;
                var tmp_Type = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.Type = (RbType)tmp_Type;
                var tmp_RbDirection = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.RbDirection = (RbDirection)tmp_RbDirection;
                cursor.Move(24);
                this.RbBufferSize = frame.Data.ToUInt32LittleEndian(cursor);
                this.RlcReTxRatio = frame.Data.ToUInt32LittleEndian(cursor);
                this.B0Average = frame.Data.ToUInt32LittleEndian(cursor);
                this.VarianceB0 = frame.Data.ToUInt32LittleEndian(cursor);
                this.PdcpCompressRatio = frame.Data.ToUInt32LittleEndian(cursor);
            }
        }

        #endregion
    }

    #endregion


    #region Child Information element: IeTdsMacRadioBearerInforStru

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTdsMacRadioBearerInforStru
    {
        /// <summary>Gets or sets RbNum.</summary>
        public byte RbNum { get; internal set; }

        private ReadOnlyCollection<byte> m_resv;

        /// <summary>Gets or sets Resv.</summary>
        public ReadOnlyCollection<byte> Resv
        {
            get
            {
                if (this.m_resv == null)
                {
                    this.m_resv = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_resv;
            }
            internal set { this.m_resv = value; }
        }

        private ReadOnlyCollection<IeTdsMacRadioBearerInformationStru> m_tdsMacRadioBearerInformationStru;

        /// <summary>Gets or sets TdsMacRadioBearerInformationStru.</summary>
        public ReadOnlyCollection<IeTdsMacRadioBearerInformationStru> TdsMacRadioBearerInformationStru
        {
            get
            {
                if (this.m_tdsMacRadioBearerInformationStru == null)
                {
                    this.m_tdsMacRadioBearerInformationStru = new ReadOnlyCollection<IeTdsMacRadioBearerInformationStru>(new List<IeTdsMacRadioBearerInformationStru>());
                }
                return this.m_tdsMacRadioBearerInformationStru;
            }
            internal set { this.m_tdsMacRadioBearerInformationStru = value; }
        }

        /// <exclude/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RbNum = frame.Data.ToByteLittleEndian(cursor);
            var tmp_Resv = new List<byte>(3);
            for (int i=0; i < 3; i++)
            {
                tmp_Resv.Add(frame.Data.ToByteLittleEndian(cursor));
            }
            this.Resv = new ReadOnlyCollection<byte>(tmp_Resv);
            var tmp_TdsMacRadioBearerInformationStru = new List<IeTdsMacRadioBearerInformationStru>(10);
            for (int i=0; i < 10; i++)
            {
                var tmp_element_TdsMacRadioBearerInformationStru = new IeTdsMacRadioBearerInformationStru();
                tmp_element_TdsMacRadioBearerInformationStru.Decode(frame, cursor, context);
                tmp_TdsMacRadioBearerInformationStru.Add(tmp_element_TdsMacRadioBearerInformationStru);
            }
            this.TdsMacRadioBearerInformationStru = new ReadOnlyCollection<IeTdsMacRadioBearerInformationStru>(tmp_TdsMacRadioBearerInformationStru);
        }
    }

    #endregion
}
