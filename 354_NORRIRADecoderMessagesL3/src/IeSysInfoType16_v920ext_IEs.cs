using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType16_v920ext_IEs
    {
        public IePreDefRadioConfiguration_v920ext preDefinedRadioConfiguration { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
var item_preDefinedRadioConfiguration = new IePreDefRadioConfiguration_v920ext();
item_preDefinedRadioConfiguration.Decode(frame, cursor, context);
preDefinedRadioConfiguration = item_preDefinedRadioConfiguration;
}
        }
    }
}
