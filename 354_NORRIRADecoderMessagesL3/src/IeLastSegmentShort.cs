using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Drawing.Design;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeLastSegmentShort
    {
        #region Properties
        public SIB_Type sib_Type { get; internal set; }

        public IeSegmentIndex segmentIndex { get; internal set; }

        public IeSIB_Data_variable sib_Data_variable { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int tempLocalEnum_sib_Type = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.sib_Type = (SIB_Type)tempLocalEnum_sib_Type;

            IeSegmentIndex segmentIndex = new IeSegmentIndex();
            segmentIndex.Decode(frame, cursor, context);

            this.segmentIndex = segmentIndex;

            IeSIB_Data_variable sib_Data_variable = new IeSIB_Data_variable();
            sib_Data_variable.Decode(frame, cursor, context);

            this.sib_Data_variable = sib_Data_variable;
        }
    }
}
