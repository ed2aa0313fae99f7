namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMultiflowNonContiguousCapability
    {

        #region Properties

        public byte gapSize { get; internal set; }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            gapSize = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
        #endregion

    } // class IeMultiflowNonContiguousCapability
} // namespace
