using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(3)), 
            ((ushort)(2004))}, typeof(PritatroGeneralFormatMessage))]
    [MessageAttribute(((MessageIdentity)(20506)))]
    [DisplayNameAttribute("Handover Event Occurred Report")]
    public class PritatroHandoverEventOccurredReport : PritatroGeneralFormatMessage
    {
        
        private ReadOnlyCollection<System.UInt16> m_newCodeList;

        private ReadOnlyCollection<System.UInt16> m_oldCodeList;

        private System.UInt16 NewRatField;

        private System.UInt16 NewFreqField;

        private System.UInt16 OldRatField;

        private System.UInt16 OldFreqField;

        private IeStopSyncPattern stopSyncPatternField;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroHandoverEventOccurredReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PritatroHandoverEventOccurredReport(identity, data);
        }

        protected PritatroHandoverEventOccurredReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }


        /// <summary>
        /// Radio Access Technology applied on the New Target Link upon handover completion.
        /// </summary>
        public System.UInt16 NewRat
        {
            get
            {
                return this.NewRatField;
            }
            internal  set
            {
                this.NewRatField = value;
            }
        }


        /// <summary>
        /// Frequency of the New Target Link upon handover completion.
        /// In case of handover to unknown cell, value set to 65535.
        /// </summary>
        public System.UInt16 NewFreq
        {
            get
            {
                return this.NewFreqField;
            }
            internal  set
            {
                this.NewFreqField = value;
            }
        }


        /// <summary>
        /// List of spreading codes of the monitored links of the New Target Link.
        /// </summary>
        public ReadOnlyCollection<System.UInt16> NewCodeList
        {
            get
            {
                if ( m_newCodeList == null ) 
                    m_newCodeList = new ReadOnlyCollection<System.UInt16>(new List<System.UInt16>());
                return m_newCodeList;
                
            }
            internal  set
            {
                m_newCodeList = value;
            }
        }


        /// <summary>
        /// Radio Access Technology applied on the Old Serving Link upon handover completion.
        /// </summary>
        public System.UInt16 OldRat
        {
            get
            {
                return this.OldRatField;
            }
            internal  set
            {
                this.OldRatField = value;
            }
        }


        /// <summary>
        /// Frequency of the Old Target Link before handover.
        /// In case of handover from unknown cell, value set to 65535.
        /// </summary>
        public System.UInt16 OldFreq
        {
            get
            {
                return this.OldFreqField;
            }
            internal  set
            {
                this.OldFreqField = value;
            }
        }


        /// <summary>
        /// List of spreading codes of the monitored links of the Old Serving Link.
        /// </summary>
        public ReadOnlyCollection<System.UInt16> OldCodeList
        {
            get
            {
                if ( m_oldCodeList == null ) 
                    m_oldCodeList = new ReadOnlyCollection<System.UInt16>(new List<System.UInt16>());
                return m_oldCodeList;
                
            }
            internal  set
            {
                m_oldCodeList = value;
            }
        }
        
        
        /// <summary>
        /// Stop sync pattern.
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.stopSyncPatternField;
            }
            internal  set
            {
                this.stopSyncPatternField = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NewRat = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(!(this.NewRat <= 2))
            {
                context.AddRangeFaultWarning("Range of value for field value NewRat is violated. " + this.NewRat + " is not in expected range -  0 - 2", (object)NewRat, "Out of range or reserved value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            NewFreq = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(!(this.NewFreq <= 16383))
            {
                context.AddRangeFaultWarning("Range of value for field value NewFreq is violated. " + this.NewFreq + " is not in expected range -  0 - 16383", (object)NewFreq, "Out of range or reserved value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            List<ushort> items0 = new List<ushort>(6);
            for(int i = 0; i < 6; i++)
            {
                items0.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.NewCodeList = new ReadOnlyCollection<ushort>(items0);
            OldRat = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(!(this.OldRat <= 2))
            {
                context.AddRangeFaultWarning("Range of value for field value OldRat is violated. " + this.OldRat + " is not in expected range -  0 - 2", (object)OldRat, "Out of range or reserved value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            OldFreq = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(!(this.OldFreq <= 16383))
            {
                context.AddRangeFaultWarning("Range of value for field value OldFreq is violated. " + this.OldFreq + " is not in expected range -  0 - 16383", (object)OldFreq, "Out of range or reserved value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            List<ushort> items1 = new List<ushort>(6);
            for(int i = 0; i < 6; i++)
            {
                items1.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.OldCodeList = new ReadOnlyCollection<ushort>(items1);
            IeStopSyncPattern tmpstopSyncPattern = new IeStopSyncPattern();
            tmpstopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = tmpstopSyncPattern;
        }
    }
}
