using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMacDFlowsElement
    {
        private System.Byte _CCTRCH_ID;
        private System.Byte _MacDFlowId;
        private System.Byte _NumQueues;
        private System.Byte _NumDlChan;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1> _OptionalAdditionalInfo1Array;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo2> _OptionalAdditionalInfo2Array;
        public System.Byte CCTRCH_ID
        {
            get { return _CCTRCH_ID; }
            internal set { _CCTRCH_ID = value; }
        }
        
        public System.Byte MacDFlowId
        {
            get { return _MacDFlowId; }
            internal set { _MacDFlowId = value; }
        }
        
        public System.Byte NumQueues
        {
            get { return _NumQueues; }
            internal set { _NumQueues = value; }
        }
        
        public System.Byte NumDlChan
        {
            get { return _NumDlChan; }
            internal set { _NumDlChan = value; }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1> OptionalAdditionalInfo1Array
        {
            get { return _OptionalAdditionalInfo1Array; }
            internal set { _OptionalAdditionalInfo1Array = value; }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo2> OptionalAdditionalInfo2Array
        {
            get { return _OptionalAdditionalInfo2Array; }
            internal set { _OptionalAdditionalInfo2Array = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode, Byte MacRenbebexEnabled)
        {
            this.CCTRCH_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CCTRCH_ID > 7)
            {
                context.AddRangeFaultWarning("CCTRCH_ID", (object)this.CCTRCH_ID, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.MacDFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.MacDFlowId > 8)
            {
                context.AddRangeFaultWarning("MacDFlowId", (object)this.MacDFlowId, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.NumQueues = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.NumQueues > 8)
            {
               context.AddRangeFaultWarning("NumQueues", (object)this.NumQueues, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.NumDlChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumDlChan > 32)
            {
                context.AddRangeFaultWarning("NumDlChan", (object)this.NumDlChan, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            
            if (this.NumQueues > 0)
            {
                List<IeQ_MacDFlow_AdditionalInfo1> optionalAdditionalInfo1Array = new System.Collections.Generic.List<IeQ_MacDFlow_AdditionalInfo1>(this.NumQueues > 8 ? 8 : this.NumQueues);
                for (int i = 0; i < 8 && i < this.NumQueues && cursor.BitsLeft >= 40; i++)
                {
                    IeQ_MacDFlow_AdditionalInfo1 optionalAdditionalInfo1 = new IeQ_MacDFlow_AdditionalInfo1();
                    optionalAdditionalInfo1.Decode(frame, cursor, context, logCode, MacRenbebexEnabled);
                    optionalAdditionalInfo1Array.Add(optionalAdditionalInfo1);
                }
                this.OptionalAdditionalInfo1Array = new System.Collections.ObjectModel.ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1>(optionalAdditionalInfo1Array);
            }

            if (this.NumDlChan > 0)
            {
                List<IeQ_MacDFlow_AdditionalInfo2> optionalAdditionalInfo2Array = new System.Collections.Generic.List<IeQ_MacDFlow_AdditionalInfo2>(this.NumDlChan > 32 ? 32 : this.NumDlChan);
                for (int i = 0; i < 32 && i < this.NumDlChan && cursor.BitsLeft >= 24; i++)
                {
                    IeQ_MacDFlow_AdditionalInfo2 optionalAdditionalInfo2 = new IeQ_MacDFlow_AdditionalInfo2();
                    optionalAdditionalInfo2.Decode(frame, cursor, context);
                    optionalAdditionalInfo2Array.Add(optionalAdditionalInfo2);
                }
                this.OptionalAdditionalInfo2Array = new System.Collections.ObjectModel.ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo2>(optionalAdditionalInfo2Array);
            }
        }
    
    }
}
