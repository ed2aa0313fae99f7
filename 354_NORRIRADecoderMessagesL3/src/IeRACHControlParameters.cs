namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRACHControlParameters
    {
        public byte maxretrans
        {
            get;
            internal set;
        }

        public byte txinteger
        {
            get;
            internal set;
        }

        public byte cellbaraccess
        {
            get;
            internal set;
        }

        public byte re
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeRACHControlParameters_AccessControlClasses ac
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.maxretrans = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.txinteger = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.cellbaraccess = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.re = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            NORRIRA.Decoder.Messages.L3.IeRACHControlParameters_AccessControlClasses iE_AccessControlClasses = new NORRIRA.Decoder.Messages.L3.IeRACHControlParameters_AccessControlClasses();
            iE_AccessControlClasses.Decode(frame, cursor, context);
            this.ac = iE_AccessControlClasses;
        }
    }
}
