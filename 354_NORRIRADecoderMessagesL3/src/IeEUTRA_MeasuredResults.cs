#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_MeasuredResults
    {
        public IeEutra_MeasuredResultList eutraMeasuredResultList { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            var subframe0 = new IeEutra_MeasuredResultList();
            subframe0.Decode(frame, cursor, context);
            eutraMeasuredResultList = subframe0;
            #pragma warning restore 219
        }
    }
}
#pragma warning restore 1591
