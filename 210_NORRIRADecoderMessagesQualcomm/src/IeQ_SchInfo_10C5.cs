using System;
using System.CodeDom.Compiler;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm Q_SchInfo_10C5: ID (0x10C5)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_SchInfo_10C5
    {
        /// <summary>
        /// SCH_MUX_OPTION
        /// </summary>
        private ushort schMuxOption = 0;
      
        /// <summary>
        /// SCH_RC
        /// </summary>
        private byte schRc = 0;
      
        /// <summary>
        /// CODING
        /// </summary>
        private byte coding = 0;
      
        /// <summary>
        /// FRAME_SIZE_40ms_USED
        /// </summary>
        private byte frameSize40msUsed = 0;
      
        /// <summary>
        /// FRAME_SIZE_80ms_USED
        /// </summary>
        private byte frameSize80msUsed = 0;
      
        /// <summary>
        /// reserved
        /// </summary>
        private byte reservedBits = 0;
      
        /// <summary>
        /// MAX_RATE
        /// </summary>
        private byte maxRate = 0;
      
        /// <summary>
        /// FRAME_OFFSET
        /// </summary>
        private byte frameOffset = 0;
      /// <summary>
      /// SCH_MUX_OPTION
      /// </summary>
      public ushort SCH_MUX_OPTION
      {
        get { return this.schMuxOption; }
        internal set { this.schMuxOption = value; }
      }
    
      /// <summary>
      /// SCH_RC
      /// </summary>
      public byte SCH_RC
      {
        get { return this.schRc; }
        internal set { this.schRc = value; }
      }
    
      /// <summary>
      /// CODING
      /// </summary>
      public byte CODING
      {
        get { return this.coding; }
        internal set { this.coding = value; }
      }
    
      /// <summary>
      /// FRAME_SIZE_40ms_USED
      /// </summary>
      public byte FRAME_SIZE_40ms_USED
      {
        get { return this.frameSize40msUsed; }
        internal set { this.frameSize40msUsed = value; }
      }
    
      /// <summary>
      /// FRAME_SIZE_80ms_USED
      /// </summary>
      public byte FRAME_SIZE_80ms_USED
      {
        get { return this.frameSize80msUsed; }
        internal set { this.frameSize80msUsed = value; }
      }
    
      /// <summary>
      /// reserved
      /// </summary>
      public byte reserved
      {
        get { return this.reservedBits; }
        internal set { this.reservedBits = value; }
      }
    
      /// <summary>
      /// MAX_RATE
      /// </summary>
      public byte MAX_RATE
      {
        get { return this.maxRate; }
        internal set { this.maxRate = value; }
      }
    
      /// <summary>
      /// FRAME_OFFSET
      /// </summary>
      public byte FRAME_OFFSET
      {
        get { return this.frameOffset; }
        internal set { this.frameOffset = value; }
      }
      /// <summary>
      /// Decodes the current instance from the specified data frame and buffer position.
      /// </summary>
      /// <param name="frame">The source data frame.</param>
      /// <param name="cursor">The buffer position to start decoding, in bytes. This value is incremented by the number of bytes decoded.</param>
      /// <param name="context">The decoder context.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
/*>>*/this.SCH_MUX_OPTION = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
/*>>*/this.SCH_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
/*>>*/this.CODING = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
/*>>*/this.FRAME_SIZE_40ms_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
/*>>*/this.FRAME_SIZE_80ms_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
/*>>*/this.reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
/*>>*/this.MAX_RATE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
/*>>*/this.FRAME_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }

}
