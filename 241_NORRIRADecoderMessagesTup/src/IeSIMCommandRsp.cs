using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIMCommandRsp
    {
        byte iEI_Result;
        byte length;
        byte operationIndex;
        IeHexString_8bit data;
        public byte IEI_Result
        {
            get
            {
                return iEI_Result;
            }
            internal set
            {
                iEI_Result = value;
            }
        }
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
        public byte OperationIndex
        {
            get
            {
                return operationIndex;
            }
            internal set
            {
                operationIndex = value;
            }
        }
        public IeHexString_8bit Data
        {
            get
            {
                return data;
            }
            internal set
            {
                this.data = value;
            }
        }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            IEI_Result = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Length = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OperationIndex = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit dataTemp = new IeHexString_8bit();
            dataTemp.Decode(frame, cursor, context, Length - 1);
            Data = dataTemp;
        }

    }
}
