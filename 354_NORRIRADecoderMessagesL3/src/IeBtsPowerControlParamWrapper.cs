using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBtsPowerControlParamWrapper
    {
        /// <summary>  
        ///present ie value  
        /// </summary>  
        public IeBtsPowerControlParam Optionalvalue { get; internal set; }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.Optionalvalue = new IeBtsPowerControlParam();
                this.Optionalvalue.Decode(frame, cursor, context);
            }


        }
    }// end of IeBtsPowerControlParamWrapper class
}// end of namespace
