using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInternalTvpPocketControl
    {
        ushort testCodeNumberValue;
        public ushort testCodeNumber
        {
            get
            {
                return this.testCodeNumberValue;
            }
            internal set
            {
                this.testCodeNumberValue = value;
            }
        }

        ushort dataLenValue;
        public ushort dataLen
        {
            get
            {
                return this.dataLenValue;
            }
            internal set
            {
                this.dataLenValue = value;
            }
        }

        ushort argumentsValue;
        public ushort arguments
        {
            get
            {
                return this.argumentsValue;
            }
            internal set
            {
                this.argumentsValue = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.testCodeNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.dataLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.arguments = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        }
    }

}
