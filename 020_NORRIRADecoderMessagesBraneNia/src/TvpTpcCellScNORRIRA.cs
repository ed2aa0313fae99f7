using System;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Message body for BraneNia message identified as IdentityGroup.NORRIRA.Message, 101 a.k.a. PDU_TVP_TPC_CELL_SC_NORRIRA_V2.
    /// </summary>
    /// <remarks>EMP Software Modeling Language Version 2.0</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TPC per Cell")]
    [MessagePath("Mode Reports;BraneNia")]
    [MessageAttribute(MessageIdentity.IdentityGroup_NORRIRA_Message_101)]
    [ParentMessage(2056, typeof(TvpPhyMessage))]
    public class TvpTpcCellScNORRIRA : TvpPhyMessage
    {
        
        #region TvpTpcCellScNORRIRA(frame as PDU_TVP_TPC_CELL_SC_NORRIRA_V2)
        
        /// <summary>
        /// Attempt to identify message in passed container frame.
        /// </summary>
        /// <param name="manager">Hierarchy manager used to decode message</param>
        /// <param name="cursor">Cursor browsing the container frame</param>
        /// <param name="data">Message is part of this container frame</param>
        /// <param name="context">Context in container frame that appears to contain the message</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(TvpTpcCellScNORRIRA));
        }
        
        /// <summary>
        /// Concrete Message class factory method.
        /// </summary>
        /// <param name="identity">The identity of the message found in data</param>
        /// <param name="data">The container frame containing the body of the message</param>
        /// <returns>An instantiation of a concrete TvpTpcCellScNORRIRA</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpTpcCellScNORRIRA((MessageIdentity)identity, (Frame)data);
        }
        
        /// <summary>
        /// Constructor for TvpTpcCellScNORRIRA. Creates a new instance wrapped around an array of binary data in the container frame.
        /// </summary>
        /// <param name="identity">The identity of this message</param>
        /// <param name="data">The container frame data to use for decoding</param>
        protected TvpTpcCellScNORRIRA(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        
        #region IEI
        private byte _IEI;
        /// <summary>
        /// Name="IEI", Type=TvpTpcCellScNORRIRA.IEI
        /// </summary>
        public byte IEI
        {
            get
            {
                return this._IEI;
            }
            internal set
            {
                this._IEI = value;
            }
        }
        #endregion IEI
        
        #region IElen
        private byte _IElen;
        /// <summary>
        /// Name="IElen", Type=TvpTpcCellScNORRIRA.IElen
        /// </summary>
        public byte IElen
        {
            get
            {
                return this._IElen;
            }
            internal set
            {
                this._IElen = value;
            }
        }
        #endregion IElen
        
        #region NoOfSC
        private ushort _NoOfSC;
        /// <summary>
        /// Name="NoOfSC", Type=TvpTpcCellScNORRIRA.NoOfSC
        /// </summary>
        public ushort NoOfSC
        {
            get
            {
                return this._NoOfSC;
            }
            internal set
            {
                this._NoOfSC = value;
            }
        }
        #endregion NoOfSC
        
        #region NoOfValidTPC
        private ushort _NoOfValidTPC;
        /// <summary>
        /// Name="NoOfValidTPC", Type=TvpTpcCellScNORRIRA.NoOfValidTPC
        /// </summary>
        public ushort NoOfValidTPC
        {
            get
            {
                return this._NoOfValidTPC;
            }
            internal set
            {
                this._NoOfValidTPC = value;
            }
        }
        #endregion NoOfValidTPC
        
        #region SCData
        private System.Collections.ObjectModel.ReadOnlyCollection<TvpTpcCellScNORRIRA.SCDataElement> m_sCData;
        /// <summary>
        /// Name="SCData", Type=TvpTpcCellScNORRIRA.SCData
        /// Sequence of set of TPCs for a SC
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<TvpTpcCellScNORRIRA.SCDataElement> SCData
        {
            get
            {
                if ((this.m_sCData == null))
                {
                    this.m_sCData = new System.Collections.ObjectModel.ReadOnlyCollection<TvpTpcCellScNORRIRA.SCDataElement>(new List<TvpTpcCellScNORRIRA.SCDataElement>());
                }
                return this.m_sCData;
            }
            internal set
            {
                this.m_sCData = value;
            }
        }
        #endregion SCData
        
        #region Decode
        /// <summary>
        /// Decode the content of the message.
        /// </summary>
        /// <param name="frame">Message is contained within this data frame.</param>
        /// <param name="cursor">Cursor currently pointing at context within the data frame.</param>
        /// <param name="context">Context provided to control consistency checking and adding validation faults, etc.</param>
        /// <remarks>Sets the value of IEI, IElen, NoOfSC, NoOfValidTPC and SCData.</remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

if ((IEI > 8))
{
    context.AddRangeFaultWarning(Categories.MessageIdentification, IEI, "Field value (RangeField)", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
}

IElen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
NoOfSC=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((NoOfSC > 6))
            {
                context.AddRangeFaultWarning(Categories.MessageIdentification, NoOfSC,"Field value (RangeField)",cursor.BitPosition-16, cursor.BitPosition - 1);
            }
            NoOfValidTPC=DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
            cursor.PushBitLimit(NoOfSC * 304);
            try
            {
                System.Collections.Generic.List<SCDataElement> collection = new System.Collections.Generic.List<SCDataElement>(6);
                for (int iterator = 0; ((iterator < 6) && (cursor.BitsLeft > 303)); iterator = (iterator + 1))
                {
                    SCDataElement SCDataElementInstance = new SCDataElement();
                    SCDataElementInstance.Decode(frame, cursor, context);
                    collection.Add(SCDataElementInstance);
                }
                SCData = new System.Collections.ObjectModel.ReadOnlyCollection<SCDataElement>(collection);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion Decode
        
        #region SCDataElement
        /// <summary>
        /// TPC data for one SC
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SCDataElement
        {
            
            #region SC
            private ushort _SC;
            /// <summary>
            /// Name="SC", Type=TvpTpcCellScNORRIRA.SCDataElement.SC
            /// </summary>
            public ushort SC
            {
                get
                {
                    return this._SC;
                }
                internal set
                {
                    this._SC = value;
                }
            }
            #endregion SC
            
            #region TPCData
            private System.Collections.ObjectModel.ReadOnlyCollection<TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement> m_tPCData;
            /// <summary>
            /// Name="TPCData", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCData
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement> TPCData
            {
                get
                {
                    if ((this.m_tPCData == null))
                    {
                        this.m_tPCData = new System.Collections.ObjectModel.ReadOnlyCollection<TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement>(new List<TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement>());
                    }
                    return this.m_tPCData;
                }
                internal set
                {
                    this.m_tPCData = value;
                }
            }
            #endregion TPCData
            
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
SC=DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
List<TPCDataElement> collection=new List<TPCDataElement>(18);
for(int iterator=0;(iterator < 18); iterator = (iterator + 1))
{
TPCDataElement TPCDataElementInstance=new TPCDataElement() ;
TPCDataElementInstance.Decode(frame, cursor, context);
collection.Add(TPCDataElementInstance);
}
TPCData = new System.Collections.ObjectModel.ReadOnlyCollection<TPCDataElement>(collection);
            }
            #endregion Decode
            
            #region TPCDataElement
            /// <summary>
            /// One TPC Data element
            /// </summary>
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TPCDataElement
            {
                
                #region value8
                private byte _value8;
                /// <summary>
                /// Name="value8", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value8
                /// </summary>
                public byte value8
                {
                    get
                    {
                        return this._value8;
                    }
                    internal set
                    {
                        this._value8 = value;
                    }
                }
                #endregion value8
                
                #region value7
                private byte _value7;
                /// <summary>
                /// Name="value7", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value7
                /// </summary>
                public byte value7
                {
                    get
                    {
                        return this._value7;
                    }
                    internal set
                    {
                        this._value7 = value;
                    }
                }
                #endregion value7
                
                #region value6
                private byte _value6;
                /// <summary>
                /// Name="value6", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value6
                /// </summary>
                public byte value6
                {
                    get
                    {
                        return this._value6;
                    }
                    internal set
                    {
                        this._value6 = value;
                    }
                }
                #endregion value6
                
                #region value5
                private byte _value5;
                /// <summary>
                /// Name="value5", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value5
                /// </summary>
                public byte value5
                {
                    get
                    {
                        return this._value5;
                    }
                    internal set
                    {
                        this._value5 = value;
                    }
                }
                #endregion value5
                
                #region value4
                private byte _value4;
                /// <summary>
                /// Name="value4", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value4
                /// </summary>
                public byte value4
                {
                    get
                    {
                        return this._value4;
                    }
                    internal set
                    {
                        this._value4 = value;
                    }
                }
                #endregion value4
                
                #region value3
                private byte _value3;
                /// <summary>
                /// Name="value3", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value3
                /// </summary>
                public byte value3
                {
                    get
                    {
                        return this._value3;
                    }
                    internal set
                    {
                        this._value3 = value;
                    }
                }
                #endregion value3
                
                #region value2
                private byte _value2;
                /// <summary>
                /// Name="value2", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value2
                /// </summary>
                public byte value2
                {
                    get
                    {
                        return this._value2;
                    }
                    internal set
                    {
                        this._value2 = value;
                    }
                }
                #endregion value2
                
                #region value1
                private byte _value1;
                /// <summary>
                /// Name="value1", Type=TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement.value1
                /// </summary>
                public byte value1
                {
                    get
                    {
                        return this._value1;
                    }
                    internal set
                    {
                        this._value1 = value;
                    }
                }
                #endregion value1
                
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
uint temp=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
byte[] data=new byte[2];
data[0]=(byte)((temp >>  8) & 0xFF);
data[1]=(byte)(temp & 0xFF);
Cursor<byte> localcursor = new Cursor<byte>(16, true);
value8 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value7 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value6 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value5 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value4 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value3 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value2 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);
value1 =(byte) DataBitConverter.ToUInt32BigEndian(data, localcursor, 2);

                }
                #endregion Decode
            }
            #endregion TPCDataElement
        }
        #endregion SCDataElement
    }
}
