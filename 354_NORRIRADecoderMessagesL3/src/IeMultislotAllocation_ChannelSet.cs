using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 29, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/MultislotAllocation_ChannelSet.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMultislotAllocation_ChannelSet {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField7
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS7 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField6
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS6 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField5
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS5 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField4
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS4 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField3
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS3 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField2
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS2 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField1
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS1 { get; internal set; }
        
        /// <summary>
        ///  
        /// Channel_Set_Time_Slot_Time_SlotField0
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is '0'B
        /// - Value of ${CONTENT} is '1'B
        /// </para>
        ///  
        /// </summary>
        public byte TS0 { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TS7 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS6 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS5 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS4 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS3 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS1 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            TS0 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
        }
        #endregion Public Methods
    }
}
