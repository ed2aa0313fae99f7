using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType5bis
    {
        public IeSysInfoType5 containedType { get; internal set; }

        /// <summary>Method to decode the message from the input frame.</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeSysInfoType5 containedType;
            containedType = new IeSysInfoType5();
            containedType.Decode(frame, cursor, context);
            this.containedType = containedType;
        }
    }
}
