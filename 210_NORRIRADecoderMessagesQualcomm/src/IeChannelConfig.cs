using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public  class IeChannelConfig {
        private byte channelType_val;
        private byte subChannel_val;
        private byte tn_val;
        private byte tsc_val;
        private byte hoppingFlag_val;
        private byte maio_val;
        private byte hsn_val;
        private byte freqCount_val;
        private ReadOnlyCollection<IeQualcommArfcn> m_freqList_array;
        public byte ChannelType {
            get {
                return this.channelType_val;
            }
            internal set {
                this.channelType_val = value;
            }
        }
        public byte SubChannel {
            get {
                return this.subChannel_val;
            }
            internal set {
                this.subChannel_val = value;
            }
        }
        public byte Tn {
            get {
                return this.tn_val;
            }
            internal set {
                this.tn_val = value;
            }
        }
        public byte Tsc {
            get {
                return this.tsc_val;
            }
            internal set {
                this.tsc_val = value;
            }
        }
        public byte HoppingFlag {
            get {
                return this.hoppingFlag_val;
            }
            internal set {
                this.hoppingFlag_val = value;
            }
        }
        public byte Maio {
            get {
                return this.maio_val;
            }
            internal set {
                this.maio_val = value;
            }
        }
        public byte Hsn {
            get {
                return this.hsn_val;
            }
            internal set {
                this.hsn_val = value;
            }
        }
        public byte FreqCount {
            get {
                return this.freqCount_val;
            }
            internal set {
                this.freqCount_val = value;
            }
        }
        public ReadOnlyCollection<IeQualcommArfcn> FreqList_array {
            get {
                if ((this.m_freqList_array)!=null) 
                { return m_freqList_array; }
                return m_freqList_array = new ReadOnlyCollection<IeQualcommArfcn>(new List<IeQualcommArfcn>());
            }
            internal set {
                this.m_freqList_array = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // --- decoding element Channel Type ----
            this.ChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.ChannelType > 3)) 
            {  
                context.AddRangeFaultWarning(@"Enumeration value out of range", this.ChannelType, "channelType", cursor.BitPosition - 8, cursor.BitPosition - 1); 
            }
            // --- decoding element Sub Channel ----
            this.SubChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Tn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Tsc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HoppingFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.HoppingFlag > 1)))
            {  
                context.AddRangeFaultWarning(@"Enumeration value out of range", this.HoppingFlag, "hoppingFlag", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.Maio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Hsn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FreqCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.FreqCount >= 1) && (this.FreqCount <= 64))) 
            {
            }
            else 
            {  
                context.AddRangeFaultWarning(@"Size value out of range", this.FreqCount, "freqCount", cursor.BitPosition - 8, cursor.BitPosition - 1); 
            }
            List<IeQualcommArfcn> m_freqList_array_l_list;
            if ((this.FreqCount>64)) 
            { 
                // --- decoding element Frequency List (array) ----
                int capacity = 64; 
                m_freqList_array_l_list = new List<IeQualcommArfcn>(capacity);
            }
            else
            {
                // --- decoding element Frequency List (array) ----
                int capacity = this.FreqCount; 
                m_freqList_array_l_list = new List<IeQualcommArfcn>(capacity);
            }
            for (int i = 0; ((i<64) 
                        && ((i<FreqCount) 
                            && (cursor.BitsLeft > 15))); i = (i + 1)) {
                IeQualcommArfcn Frequency_List_l_msg;
                 Frequency_List_l_msg = new IeQualcommArfcn();
                Frequency_List_l_msg.Decode(frame, cursor, context);
                m_freqList_array_l_list.Add(Frequency_List_l_msg);
            }
            this.FreqList_array = new ReadOnlyCollection<IeQualcommArfcn>(m_freqList_array_l_list);
        }
    }
}
