namespace NORRIRA.Decoder.Messages.L3
{
    using System.Text;
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMaxPhysChPerTS
    {
        public byte MaxPhysChPerTS
        {
            get;
            internal set;
        }

        #region methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MaxPhysChPerTS = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
        }
        #endregion
    }
}
