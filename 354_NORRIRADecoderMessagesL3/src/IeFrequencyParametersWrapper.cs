using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyParametersWrapper
    {
        public byte flag
        {
            get;
            internal set;
        }

        public IeFrequencyParameters Optionalvalue
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            flag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if ((flag == 1))
            {
                IeFrequencyParameters Optionalvalue = new IeFrequencyParameters();
                Optionalvalue.Decode(frame, cursor, context);
                this.Optionalvalue = Optionalvalue;
            }
        }
    }
}
