using System;
using System.CodeDom.Compiler;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm T2PValue: 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommT2PValue
    {
        /// <summary>
        /// Raw, transmitted value. Divide by 1024 to get linear value.
        /// </summary>
        private uint rawValue = 0;
      
        /// <summary>
        /// The value converted to dB.
        /// </summary>
        private int dbX100 = 0;
      /// <summary>
      /// Raw, transmitted value. Divide by 1024 to get linear value.
      /// </summary>
      public uint raw
      {
        get { return this.rawValue; }
        internal set { this.rawValue = value; }
      }
    
      /// <summary>
      /// The value converted to dB.
      /// </summary>
      public int dB_x100
      {
        get { return this.dbX100; }
        internal set { this.dbX100 = value; }
      }
      /// <summary>
      /// Decodes the current instance from the specified data frame and buffer position.
      /// </summary>
      /// <param name="frame">The source data frame.</param>
      /// <param name="cursor">The buffer position to start decoding, in bytes. This value is incremented by the number of bytes decoded.</param>
      /// <param name="context">The decoder context.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
/*>>*/this.raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
/*>>*/double dB = 10 * Math.Log10(this.raw / 1024.0);
/*>>*/this.dB_x100 = (int)(dB * 100);
      }
    }

}
