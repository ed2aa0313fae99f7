using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSCCPCH_SystemInformation
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecondaryCCPCH_Info secondaryCCPCH_Info { get; internal set; }
        public IeTFCS Optionaltfcs { get; internal set; }
        public IeFACH_PCH_InformationList Optionalfach_PCH_InformationList { get; internal set; }
        public IePICH_Info Optionalpich_Info { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            var secondaryCCPCH_Info = new IeSecondaryCCPCH_Info();
            secondaryCCPCH_Info.Decode(frame, cursor, context);
            this.secondaryCCPCH_Info = secondaryCCPCH_Info;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionaltfcs = new IeTFCS();
                Optionaltfcs.Decode(frame, cursor, context);
                this.Optionaltfcs = Optionaltfcs;
            } // End of optional presence check

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalfach_PCH_InformationList = new IeFACH_PCH_InformationList();
                Optionalfach_PCH_InformationList.Decode(frame, cursor, context);
                this.Optionalfach_PCH_InformationList = Optionalfach_PCH_InformationList;
            } // End of optional presence check

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var Optionalpich_Info = new IePICH_Info();
                Optionalpich_Info.Decode(frame, cursor, context);
                this.Optionalpich_Info = Optionalpich_Info;
            } // End of optional presence check
        }
    }
}
