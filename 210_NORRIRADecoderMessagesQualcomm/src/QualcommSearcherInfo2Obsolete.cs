using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using IeInt64 = System.Int64;
using IeInt32 = System.Int32;
using IeInt16 = System.Int16;
using IeInt8 = System.SByte;
using IeUint64 = System.UInt64;
using IeUint32 = System.UInt32;
using IeUint16 = System.UInt16;
using IeUint8 = System.Byte;
using IeFloat32 = System.Single;
using IeFloat64 = System.Double;
using IeByteArray = byte[];
using IeCharSequence = byte[];
namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [Message(QualcommCdmaMessageIdentity.QUALCOMM_SEARCHER_INFO_2)]
    [DisplayName("Searcher Info 2")]
    [ParentMessage(0x100F, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommSearcherInfo2Obsolete : QualcommCdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeQualcommPathEnergy> m_pathEnergyArray;
        private IeUint8 dfn;    //PreGain
        private IeUint8 dfo;    //Integration
        private IeUint8 dfp;    //NonCoherent
        private IeUint16 dfq;    //PilotOffset
        private IeUint16 dfr;    //WindowPosition
        private IeUint16 dfs;    //WindowCenter
        private IeUint16 dft;    //TCXO_Drift
        private IeUint8 dfu;    //NumEntries
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommSearcherInfo2Obsolete));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            QualcommSearcherInfo2Obsolete message = new QualcommSearcherInfo2Obsolete(identity, data);
            return message;
        }
        protected QualcommSearcherInfo2Obsolete(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeUint8 PreGain
        {
            get
            {
                return dfn;
            }
            internal set
            {
                dfn = value;
            }
        }
        public IeUint8 Integration
        {
            get
            {
                return dfo;
            }
            internal set
            {
                dfo = value;
            }
        }
        public IeUint8 NonCoherent
        {
            get
            {
                return dfp;
            }
            internal set
            {
                dfp = value;
            }
        }
        public IeUint16 PilotOffset
        {
            get
            {
                return dfq;
            }
            internal set
            {
                dfq = value;
            }
        }
        public IeUint16 WindowPosition
        {
            get
            {
                return dfr;
            }
            internal set
            {
                dfr = value;
            }
        }
        public IeUint16 WindowCenter
        {
            get
            {
                return dfs;
            }
            internal set
            {
                dfs = value;
            }
        }
        public IeUint16 TCXO_Drift
        {
            get
            {
                return dft;
            }
            internal set
            {
                dft = value;
            }
        }
        public IeUint8 NumEntries
        {
            get
            {
                return dfu;
            }
            internal set
            {
                dfu = value;
            }
        }
        public ReadOnlyCollection<IeQualcommPathEnergy> PathEnergyArray
        {
            get
            {
                if (m_pathEnergyArray == null)
                {
                    m_pathEnergyArray = new ReadOnlyCollection<IeQualcommPathEnergy>(new List<IeQualcommPathEnergy>());
                }
                return m_pathEnergyArray;
            }
            internal set
            {
                m_pathEnergyArray = value;
            }
        }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            PreGain = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Integration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NonCoherent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PilotOffset = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            WindowPosition = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            WindowCenter = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            TCXO_Drift = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumEntries = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity = NumEntries > 256 ? 256 : NumEntries;
            List<IeQualcommPathEnergy> pathEnergyList = new List<IeQualcommPathEnergy>(capacity);
            for (int iteration = 0; iteration < 256 && iteration < NumEntries; iteration++)
            {
                IeQualcommPathEnergy pathEnergy = new IeQualcommPathEnergy();
                pathEnergy.Decode(frame, cursor, context, PreGain, Integration, NonCoherent);
                pathEnergyList.Add(pathEnergy);
            }
            PathEnergyArray = new ReadOnlyCollection<IeQualcommPathEnergy>(pathEnergyList);
        }
    }
}
