using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTPC_CommandTargetRate
    {
        #region Properties

         public byte TPC_CommandTargetRate {get; internal set;}

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TPC_CommandTargetRate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

        }//Decode

        #endregion //Functions
    }
}
