using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeRoutingAreaIdentification</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRoutingAreaIdentification
    {

        public IeLocationAreaIdentification lai { get; internal set; }

        public IeRoutingAreaCode rac { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeLocationAreaIdentification laiTemp = new IeLocationAreaIdentification();
            laiTemp.Decode(frame, cursor, context);
            lai = laiTemp;

            IeRoutingAreaCode racTemp = new IeRoutingAreaCode();
            racTemp.Decode(frame, cursor, context);
            rac = racTemp;
        }
    }
}
