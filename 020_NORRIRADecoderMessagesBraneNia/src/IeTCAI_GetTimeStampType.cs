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
    public class IeTCAI_GetTimeStampType
    {
        FuncRetStatType result;
        public FuncRetStatType Result
        {
            get
            {
                return this.result;
            }
            internal set
            {
                this.result = value;
            }
        }

        byte currentValue;
        public byte current
        {
            get
            {
                return this.currentValue;
            }
            internal set
            {
                this.currentValue = value;
            }
        }

        byte availableValue;
        public byte available
        {
            get
            {
                return this.availableValue;
            }
            internal set
            {
                this.availableValue = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            int tmpResult = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.Result = (FuncRetStatType)tmpResult;
            this.current = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.available = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
        }
    }

}
