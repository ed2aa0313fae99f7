using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpHeaderBlockWcdmaLayer1
    {
        private byte iei1;
        private IeTvpWcdmaLayer1FrameSlot optionalframeSlot;
        private byte iei2;
        private IeTvpWcdmaLayer1PhyInfo optionalphyInfo;

        /// <summary>
        ///  IEI 1 
        /// </summary>
        public byte Iei1
        {
            get { return iei1; }
            internal set { iei1 = value; }
        }

        /// <summary>
        ///  frame/slot 
        /// </summary>
        public IeTvpWcdmaLayer1FrameSlot OptionalframeSlot
        {
            get { return optionalframeSlot; }
            internal set { optionalframeSlot = value; }
        }

        /// <summary>
        ///  IEI 2 
        /// </summary>
        public byte Iei2
        {
            get { return iei2; }
            internal set { iei2 = value; }
        }

        /// <summary>
        ///  physical channel information 
        /// </summary>
        public IeTvpWcdmaLayer1PhyInfo OptionalphyInfo
        {
            get { return optionalphyInfo; }
            internal set { optionalphyInfo = value; }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Iei1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Iei1 < 1 || Iei1 > 1)
            {
                context.AddRangeFaultWarning("Information element has wrong value", this.Iei1, "Check Documentation for value list", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (Iei1 == 1)
            {
                IeTvpWcdmaLayer1FrameSlot optionalframeSlotTemp = new IeTvpWcdmaLayer1FrameSlot();
                optionalframeSlotTemp.Decode(frame, cursor, context);
                this.OptionalframeSlot = optionalframeSlotTemp;
            }
            this.Iei2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Iei2 < 2 || Iei2 > 2)
            {
                context.AddRangeFaultWarning("Information element has wrong value", this.Iei2, "Check Documentation for value list", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (Iei2 == 2)
            {
                IeTvpWcdmaLayer1PhyInfo optionalphyInfoTemp = new IeTvpWcdmaLayer1PhyInfo();
                optionalphyInfoTemp.Decode(frame, cursor, context);
                this.OptionalphyInfo = optionalphyInfoTemp;
            }
        }
    }
}
