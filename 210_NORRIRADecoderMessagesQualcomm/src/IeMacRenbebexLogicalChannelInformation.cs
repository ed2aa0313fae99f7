namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRenbebexLogicalChannelInformation
    {

        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        /// <value>The value of the field.</value>
        public byte QueueId { get; internal set; }
        
                                                                                
        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        /// <value>The value of the field.</value>
        public byte RbId { get; internal set; }
        
                                                                                
        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        /// <value>The value of the field.</value>
        public byte RlcLogicalChannelId { get; internal set; }
        
                                                                                
        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        /// <value>The value of the field.</value>
        public byte MacId { get; internal set; }
        
                                                                                
        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        /// <value>The value of the field.</value>
        public MacRenbebexLogicalChannelType LogicalChannelType { get; internal set; }
        
                                                                                
        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        /// <value>The value of the field.</value>
        public MacRenbebexLogicalChannelMode LogicalChannelMode { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.QueueId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            if (QueueId > 7) 
            {
                context.AddRangeFaultWarning("Queue ID", this.QueueId, "Out of range (0 - 7)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            if (RbId > 31) 
            {
                context.AddRangeFaultWarning("RB ID", this.RbId, "Out of range (0 - 31)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            this.RlcLogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            this.MacId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            if (!(MacId >= 1 && MacId <= 15)) 
            {
                context.AddRangeFaultWarning("MAC ID", this.MacId, "Out of range (1 - 15)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            this.LogicalChannelType = (MacRenbebexLogicalChannelType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            
            this.LogicalChannelMode = (MacRenbebexLogicalChannelMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        }
    }
}
