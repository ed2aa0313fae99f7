using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeE_DPCCH_Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeE_DPCCH_Info
    {
        public IeE_DPCCH_DPCCH_PowerOffset e_DPCCH_DPCCH_PowerOffset { get;  internal set; }
        public HappyBit_DelayCondition happyBit_DelayCondition { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeE_DPCCH_DPCCH_PowerOffset
            IeE_DPCCH_DPCCH_PowerOffset e_DPCCH_DPCCH_PowerOffsetIe = new IeE_DPCCH_DPCCH_PowerOffset();
            e_DPCCH_DPCCH_PowerOffsetIe.Decode(frame,cursor,context);
            e_DPCCH_DPCCH_PowerOffset = e_DPCCH_DPCCH_PowerOffsetIe;

            // ENUM: happyBit_DelayCondition
            int happyBit_DelayConditionIe =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
            this.happyBit_DelayCondition = (HappyBit_DelayCondition)happyBit_DelayConditionIe;
        }
        #endregion

    }
}
