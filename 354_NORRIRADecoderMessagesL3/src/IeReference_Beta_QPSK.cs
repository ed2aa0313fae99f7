namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeReference_Beta_QPSK
    {

        #region Properties

        public byte reference_Code_Rate { get; internal set; }
        public sbyte reference_Beta { get; internal set; }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            reference_Code_Rate = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            reference_Beta = (sbyte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 15);
        }
        #endregion

    } // class IeReference_Beta_QPSK
} // namespace
