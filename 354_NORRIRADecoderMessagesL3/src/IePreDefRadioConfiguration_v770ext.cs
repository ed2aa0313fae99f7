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
    public class IePreDefRadioConfiguration_v770ext
    {
        public IePreDefPhyChConfiguration_v770ext preDefPhyChConfiguration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var preDefPhyChConfiguration = new IePreDefPhyChConfiguration_v770ext();
            preDefPhyChConfiguration.Decode(frame, cursor, context);
            this.preDefPhyChConfiguration = preDefPhyChConfiguration;
        }
    }
}
