using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRL_AdditionInformation
    {
        // Constructors
        public IeRL_AdditionInformation()
        {
        }
        
        // Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        public IeDL_DPCH_InfoPerRL dl_DPCH_InfoPerRL { get; internal set; }
        public byte dummy { get; internal set; }
        public IeSCCPCH_InfoForFACH Optionaldummy2 { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            IePrimaryCPICH_Info primaryCPICH_Info = new IePrimaryCPICH_Info();
            primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_Info;
            IeDL_DPCH_InfoPerRL dl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL();
            dl_DPCH_InfoPerRL.Decode(frame, cursor, context);
            this.dl_DPCH_InfoPerRL = dl_DPCH_InfoPerRL;
            this.dummy = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSCCPCH_InfoForFACH Optionaldummy2 = new IeSCCPCH_InfoForFACH();
                Optionaldummy2.Decode(frame, cursor, context);
                this.Optionaldummy2 = Optionaldummy2;
            }
        }
    }
}
