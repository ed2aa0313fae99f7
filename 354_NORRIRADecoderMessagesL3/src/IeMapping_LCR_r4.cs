using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMapping_LCR_r4
    {
        public IeMappingFunctionParameterList mappingFunctionParameterList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var mappingFunctionParameterList = new IeMappingFunctionParameterList();
            mappingFunctionParameterList.Decode(frame, cursor, context);
            this.mappingFunctionParameterList = mappingFunctionParameterList;
        }
    }
}
