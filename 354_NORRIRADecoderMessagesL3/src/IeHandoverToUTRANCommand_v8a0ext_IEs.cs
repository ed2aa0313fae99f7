using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_v8a0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information { get; internal set;}




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BitmapOfOptionalFlags
            {
                var  customType = new IeAsn1OptionalBitmap();
                customType.Decode(frame, cursor, context, 1);

                this.BitmapOfOptionalFlags = customType;
            }

            // Optionaldl_HSPDSCH_Information
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var customType = new IeDL_HSPDSCH_Information_r8_ext2();
                customType.Decode(frame, cursor, context);

                this.Optionaldl_HSPDSCH_Information = customType;
            }

        }
    }

    #endregion
}
