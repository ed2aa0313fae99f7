namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePowerCommand
    {
        public byte spare { get; internal set; }

        public IePowerCommand_Common pow { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IePowerCommand_Common common = new IePowerCommand_Common();
            common.Decode(frame, cursor, context);
            this.pow = common;
        }
    }
}
