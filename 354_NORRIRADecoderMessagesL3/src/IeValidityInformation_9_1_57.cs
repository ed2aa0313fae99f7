namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeValidityInformation_9_1_57
    {
        ///<remarks/>
        public System.Nullable<byte> OptionalGroupCallInfo {get; internal set;}

        ///<remarks/>
        public System.Nullable<byte> OptionalSi10ter {get; internal set;}

        ///<remarks/>
        public System.Nullable<byte> OptionalSi10bis {get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                this.OptionalGroupCallInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalSi10ter = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalSi10bis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
