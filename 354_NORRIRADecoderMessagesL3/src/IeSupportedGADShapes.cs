namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;

    #region IE SupportedGADShapes
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedGADShapes
    {
        public byte Length { get; internal set; }
        public System.UInt16 shapes { get; internal set; }
        /// <summary>
        /// Decode this message
        /// </summary>
        /// <param name="frame">The frame containing the PDU</param>
        /// <param name="cursor">Current bit position</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Hex Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            shapes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
    #endregion IE SupportedGADShapes
}
