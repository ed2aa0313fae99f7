using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

  

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePRACH_PreambleForEnhancedUplinkExtWithWeight
    {
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePRACH_PreambleForEnhancedUplinkExt prach_PreambleForEnhancedUplinkExt { get; internal set; }
        public byte? Optionalweight { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            IePRACH_PreambleForEnhancedUplinkExt value = new IePRACH_PreambleForEnhancedUplinkExt();
            value.Decode(frame, cursor, context);
            this.prach_PreambleForEnhancedUplinkExt = value;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalweight = new byte?((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
            }
        }
    }
}
