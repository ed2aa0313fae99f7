namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    //3GPP RRC CW variables
    using T_CellReselectionPriority = System.Byte;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCellReselectionPriority
    {
        T_CellReselectionPriority m__CellReselectionPriority;
        public T_CellReselectionPriority CellReselectionPriority
        {
            get
            {
                return this.m__CellReselectionPriority;
            }

            internal set
            {
                this.m__CellReselectionPriority = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          CellReselectionPriority = (T_CellReselectionPriority)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        }
    }
}
