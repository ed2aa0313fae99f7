using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeMacRachEtRapidSubHeader
    {
       private byte e; // 1 bit.
       private byte t; //1 bit,this member is Type field.
       private byte rapid; // 6 bits

       
       #region Public Properties
       /// <summary>
       /// Gets or sets the E. The length indicator indicating whether the RE field is 
       /// followed by a new subheader (E = &quot;1&quot;) or not (E = &quot;0&quot;).
       /// </summary>
       public byte E
       {
           get
           {
               return this.e;
           }
           internal set
           {
               this.e = value;
           }

       }
       /// <summary>
       /// Gets or sets the T. The Type Field identifying the MAC RRBI subheader.
       /// </summary>
       public byte T
       {
           get
           {
               return this.t;
           }
           internal set
           {
               this.t = value;
           }

       }

       /// <summary>
       /// Gets or sets the RAPID. This field contains the Random Access Preamble 
       /// identifier (RAPID).
       /// </summary>
       public byte RAPID
       {
           get
           {
               return this.rapid;
           }
           internal set
           {
               this.rapid = value;
           }

       }
       #endregion

       #region Decoding

       /// <summary>
       /// Decodes data in the input frame into structured content and
       /// stores them in this object.
       /// </summary>
       /// <param name="frame">
       ///  DataFrame containing input message.
       /// </param>
       /// <param name="cursor">
       /// The current position in frame data.
       /// </param>
       /// <param name="context">
       /// DecodeContext passed from decoder via Decode-method.The context contains
       /// configuration, unique ID tracking, Wireless Technology
       /// statistics and error reporting.
       /// </param>
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {

           this.E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
           this.T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
           this.RAPID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

       }
       #endregion
    }
}
