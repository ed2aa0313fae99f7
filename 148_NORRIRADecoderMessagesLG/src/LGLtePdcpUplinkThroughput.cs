using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>UL Throughput for PDCP for all 5 Dedicated Radio Bearer (DRBs)</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(46086, typeof(LGLogMessage))]
    [Message((MessageIdentity)44038)]
    [DisplayName("LTE PDCP Uplink Throughput")]
    [Serializable]
    public class LGLtePdcpUplinkThroughput : LGLogMessage
    {
        private ReadOnlyCollection<IePdcpThroughputItem> m_data;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                MessageIdentificationContext context)
        {
                    return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLtePdcpUplinkThroughput));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLtePdcpUplinkThroughput(identity, data);
        }
        
        /// <summary>Initializes a new instance of the LGLtePdcpUplinkThroughput class.</summary>
        protected LGLtePdcpUplinkThroughput(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>Throughput Information for all five DRBs</summary>
        [DisplayName("Throughput Information for all five DRBs")]
        public ReadOnlyCollection<IePdcpThroughputItem> Data
        {
            get
            {
                                if ((m_data == null))
                {
                    m_data = new ReadOnlyCollection<IePdcpThroughputItem>(new List<IePdcpThroughputItem>());
                }
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }

        /// <summary>Populate the actual message object instance with message data.</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
                DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<IePdcpThroughputItem> dataTmp = new List<IePdcpThroughputItem>(5);
            
            for (int iterIePdcpThroughputItem = 0;
             (iterIePdcpThroughputItem < 5);
             iterIePdcpThroughputItem++)
            {
                IePdcpThroughputItem dataTmpIePdcpThroughputItem = new IePdcpThroughputItem();
                dataTmpIePdcpThroughputItem.Decode(frame, cursor, context);
                dataTmp.Add(dataTmpIePdcpThroughputItem);
            }
            
            Data = new ReadOnlyCollection<IePdcpThroughputItem>(dataTmp);
        }
    }
}
