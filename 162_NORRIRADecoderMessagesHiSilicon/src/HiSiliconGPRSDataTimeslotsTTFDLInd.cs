using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// GPRS Data Timeslots TTF-DL Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [System.ComponentModel.DisplayName("GPRS Data Timeslots TTF-DL Info")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(0x151E57E, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)0xFC49)]
    public class HiSiliconGPRSDataTimeslotsTTFDLInd : HiSiliconReportedDataMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSDataTimeslotsTTFDLInd));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGPRSDataTimeslotsTTFDLInd(identity, data);
        }
        protected HiSiliconGPRSDataTimeslotsTTFDLInd(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        /// <param name="frame">The owner of the readable data</param>
        /// <param name="cursor">The current position of the decoder, needs to be moved to the end of the data item when successfully decoded</param>
        /// <param name="context">The context for decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<DlCodeTypeElement> tmpDlCodeType = new List<DlCodeTypeElement>(5);
            this.BlkNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            for (int idx = 0; idx < 5; idx++)
            {
                DlCodeTypeElement tmpElement;
                
                tmpElement = new DlCodeTypeElement();
                tmpElement.Decode(frame, cursor, context);
                tmpDlCodeType.Add(tmpElement);
            }
            this.DlCodeType = new ReadOnlyCollection<DlCodeTypeElement>(tmpDlCodeType);
        }
        ushort blkNum;
        public ushort BlkNum
        {
          get
          {
            return this.blkNum;
          }
          internal set
          {
            this.blkNum = value;
          }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class DlCodeTypeElement
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeHiSiliconFloat_32bit tmpCs1Data;
                
                tmpCs1Data = new IeHiSiliconFloat_32bit();
                tmpCs1Data.Decode(frame, cursor, context);
                this.CS1Data = tmpCs1Data;
                IeHiSiliconFloat_32bit tmpCs2Data;
                
                tmpCs2Data = new IeHiSiliconFloat_32bit();
                tmpCs2Data.Decode(frame, cursor, context);
                this.CS2Data = tmpCs2Data;
                IeHiSiliconFloat_32bit tmpCs3Data;
                
                tmpCs3Data = new IeHiSiliconFloat_32bit();
                tmpCs3Data.Decode(frame, cursor, context);
                this.CS3Data = tmpCs3Data;
                IeHiSiliconFloat_32bit tmpCs4Data;
                
                tmpCs4Data = new IeHiSiliconFloat_32bit();
                tmpCs4Data.Decode(frame, cursor, context);
                this.CS4Data = tmpCs4Data;
                IeHiSiliconFloat_32bit tmpMcs1Data;
                
                tmpMcs1Data = new IeHiSiliconFloat_32bit();
                tmpMcs1Data.Decode(frame, cursor, context);
                this.MCS1Data = tmpMcs1Data;
                IeHiSiliconFloat_32bit tmpMcs2Data;
                
                tmpMcs2Data = new IeHiSiliconFloat_32bit();
                tmpMcs2Data.Decode(frame, cursor, context);
                this.MCS2Data = tmpMcs2Data;
                IeHiSiliconFloat_32bit tmpMcs3Data;
                
                tmpMcs3Data = new IeHiSiliconFloat_32bit();
                tmpMcs3Data.Decode(frame, cursor, context);
                this.MCS3Data = tmpMcs3Data;
                IeHiSiliconFloat_32bit tmpMcs4Data;
                
                tmpMcs4Data = new IeHiSiliconFloat_32bit();
                tmpMcs4Data.Decode(frame, cursor, context);
                this.MCS4Data = tmpMcs4Data;
                IeHiSiliconFloat_32bit tmpMcs5Data;
                
                tmpMcs5Data = new IeHiSiliconFloat_32bit();
                tmpMcs5Data.Decode(frame, cursor, context);
                this.MCS5Data = tmpMcs5Data;
                IeHiSiliconFloat_32bit tmpMcs6Data;
                
                tmpMcs6Data = new IeHiSiliconFloat_32bit();
                tmpMcs6Data.Decode(frame, cursor, context);
                this.MCS6Data = tmpMcs6Data;
                IeHiSiliconFloat_32bit tmpMcs7Data;
                
                tmpMcs7Data = new IeHiSiliconFloat_32bit();
                tmpMcs7Data.Decode(frame, cursor, context);
                this.MCS7Data = tmpMcs7Data;
                IeHiSiliconFloat_32bit tmpMcs8Data;
                
                tmpMcs8Data = new IeHiSiliconFloat_32bit();
                tmpMcs8Data.Decode(frame, cursor, context);
                this.MCS8Data = tmpMcs8Data;
                IeHiSiliconFloat_32bit tmpMcs9Data;
                
                tmpMcs9Data = new IeHiSiliconFloat_32bit();
                tmpMcs9Data.Decode(frame, cursor, context);
                this.MCS9Data = tmpMcs9Data;
                IeHiSiliconFloat_32bit tmpGmskData;
                
                tmpGmskData = new IeHiSiliconFloat_32bit();
                tmpGmskData.Decode(frame, cursor, context);
                this.GMSKData = tmpGmskData;
                IeHiSiliconFloat_32bit tmpPsk8Data;
                
                tmpPsk8Data = new IeHiSiliconFloat_32bit();
                tmpPsk8Data.Decode(frame, cursor, context);
                this.PSK8Data = tmpPsk8Data;
            }
            IeHiSiliconFloat_32bit cs1Data;
            public IeHiSiliconFloat_32bit CS1Data
            {
              get
              {
                return this.cs1Data;
              }
              internal set
              {
                this.cs1Data = value;
              }
            }
            IeHiSiliconFloat_32bit cs2Data;
            public IeHiSiliconFloat_32bit CS2Data
            {
              get
              {
                return this.cs2Data;
              }
              internal set
              {
                this.cs2Data = value;
              }
            }
            IeHiSiliconFloat_32bit cs3Data;
            public IeHiSiliconFloat_32bit CS3Data
            {
              get
              {
                return this.cs3Data;
              }
              internal set
              {
                this.cs3Data = value;
              }
            }
            IeHiSiliconFloat_32bit cs4Data;
            public IeHiSiliconFloat_32bit CS4Data
            {
              get
              {
                return this.cs4Data;
              }
              internal set
              {
                this.cs4Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs1Data;
            public IeHiSiliconFloat_32bit MCS1Data
            {
              get
              {
                return this.mcs1Data;
              }
              internal set
              {
                this.mcs1Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs2Data;
            public IeHiSiliconFloat_32bit MCS2Data
            {
              get
              {
                return this.mcs2Data;
              }
              internal set
              {
                this.mcs2Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs3Data;
            public IeHiSiliconFloat_32bit MCS3Data
            {
              get
              {
                return this.mcs3Data;
              }
              internal set
              {
                this.mcs3Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs4Data;
            public IeHiSiliconFloat_32bit MCS4Data
            {
              get
              {
                return this.mcs4Data;
              }
              internal set
              {
                this.mcs4Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs5Data;
            public IeHiSiliconFloat_32bit MCS5Data
            {
              get
              {
                return this.mcs5Data;
              }
              internal set
              {
                this.mcs5Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs6Data;
            public IeHiSiliconFloat_32bit MCS6Data
            {
              get
              {
                return this.mcs6Data;
              }
              internal set
              {
                this.mcs6Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs7Data;
            public IeHiSiliconFloat_32bit MCS7Data
            {
              get
              {
                return this.mcs7Data;
              }
              internal set
              {
                this.mcs7Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs8Data;
            public IeHiSiliconFloat_32bit MCS8Data
            {
              get
              {
                return this.mcs8Data;
              }
              internal set
              {
                this.mcs8Data = value;
              }
            }
            IeHiSiliconFloat_32bit mcs9Data;
            public IeHiSiliconFloat_32bit MCS9Data
            {
              get
              {
                return this.mcs9Data;
              }
              internal set
              {
                this.mcs9Data = value;
              }
            }
            IeHiSiliconFloat_32bit gmskData;
            public IeHiSiliconFloat_32bit GMSKData
            {
              get
              {
                return this.gmskData;
              }
              internal set
              {
                this.gmskData = value;
              }
            }
            IeHiSiliconFloat_32bit psk8Data;
            public IeHiSiliconFloat_32bit PSK8Data
            {
              get
              {
                return this.psk8Data;
              }
              internal set
              {
                this.psk8Data = value;
              }
            }
        }
        private ReadOnlyCollection<DlCodeTypeElement> m_dlCodeType;
        public ReadOnlyCollection<DlCodeTypeElement> DlCodeType
        {
          get
          {
            if (this.m_dlCodeType == null)
            {
              this.m_dlCodeType = new ReadOnlyCollection<DlCodeTypeElement>(new List<DlCodeTypeElement>());
            }
            return this.m_dlCodeType;
          }
          internal set
          {
            this.m_dlCodeType = value;
          }
        }
    }
}
