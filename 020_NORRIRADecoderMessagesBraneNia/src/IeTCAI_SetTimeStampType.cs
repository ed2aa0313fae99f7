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
    public class IeTCAI_SetTimeStampType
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
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            int tmpResult = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.Result = (FuncRetStatType)tmpResult;
            
        }
    }

}
