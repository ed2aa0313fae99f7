using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSubsequentSegment
    {
        public SIB_Type sib_Type { get; internal set; }

        public IeSegmentIndex segmentIndex { get; internal set; }

        public IeSIB_Data_fixed sib_Data_fixed { get; internal set; }

        /// <summary>Method to decode the message from the input frame.</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            int sib_type = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.sib_Type = (SIB_Type)sib_type;
            IeSegmentIndex segmentIndex;
            segmentIndex = new IeSegmentIndex();
            segmentIndex.Decode(frame, cursor, context);
            this.segmentIndex = segmentIndex;
            IeSIB_Data_fixed sib_Data_fixed;
            sib_Data_fixed = new IeSIB_Data_fixed();
            sib_Data_fixed.Decode(frame, cursor, context);
            this.sib_Data_fixed = sib_Data_fixed;
        }
    }
}
