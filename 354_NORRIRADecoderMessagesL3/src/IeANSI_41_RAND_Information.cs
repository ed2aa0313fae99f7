using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: ANSI-41-RAND-Information
    //Description: No description found in spec!!
    //IE name: ansi_41_RAND 
    //Type: ANSI-41-RAND-Information 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeANSI_41_RAND_Information 
    {
        public IeANSI_41_NAS_Parameter containedType {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempcontainedType = new IeANSI_41_NAS_Parameter();
            tempcontainedType.Decode(frame,cursor, context);
            this.containedType = tempcontainedType;


        }

    }



    #endregion

}
