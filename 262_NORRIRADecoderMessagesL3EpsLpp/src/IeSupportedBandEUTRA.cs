namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.SharedUtility;


    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandEUTRA
    {
       //------------------------------------------------------------- 
       // Elements for field: bandEUTRA
       /// <summary>
       /// Gets the field value of bandEUTRA.
       /// </summary>
       //------------------------------------------------------------- 
    
       private byte m_P_bandEUTRA;
       public byte bandEUTRA
       {
          get
          {
            return m_P_bandEUTRA;
          }
          
          internal set
          {
             this.m_P_bandEUTRA = value;
          }
       }
    
    
       //-------------------------------------------------------------
       // Method:  Decode
       /// <summary>
       ///  Decodes IeSupportedBandEUTRA from DataFrame.
       /// </summary>
       /// <param name="frame">The DataFrame object from which data is decoded.</param>
       /// <param name="cursor">The bit Cursor that indicates
       /// the starting bit position.</param>
       /// <param name="context">The DecoderContext object associated with the
       /// decoding stage.</param>
       //-------------------------------------------------------------
       public void Decode(DataFrame frame, Cursor cursor,
          DecoderContext context)
       {
          this.bandEUTRA = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) +1);
       }
    
       //-------------------------------------------------------------
       // Constructor:  IeSupportedBandEUTRA
       /// <summary>
       /// Initializes a new instance of the IeSupportedBandEUTRA class.
       /// </summary>
       //-------------------------------------------------------------
       public IeSupportedBandEUTRA()
       {
       }
    
    } // end of Class IeSupportedBandEUTRA
}
