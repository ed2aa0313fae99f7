using System;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUTRANMobilityInformation_vb50ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public IeDedicatedPriorityInformation_r11 OptionaldedicatedPriorityInformation
        { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
            bitmapofoptionalflags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapofoptionalflags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDedicatedPriorityInformation_r11 optionaldedicatedpriorityinformation = new IeDedicatedPriorityInformation_r11();
                optionaldedicatedpriorityinformation.Decode(frame, cursor, context);
                this.OptionaldedicatedPriorityInformation = optionaldedicatedpriorityinformation;
            }
        }
    }
}
