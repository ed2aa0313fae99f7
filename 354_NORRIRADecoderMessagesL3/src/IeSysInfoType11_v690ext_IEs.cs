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
    public class IeSysInfoType11_v690ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeDummy_InterFreqRACHReportingInfo Optionaldummy { get; internal set;}




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BitmapOfOptionalFlags
            {
                var  customType = new IeAsn1OptionalBitmap();
                customType.Decode(frame, cursor, context, 1);

                this.BitmapOfOptionalFlags = customType;
            }

            // Optionaldummy
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var customType = new IeDummy_InterFreqRACHReportingInfo();
                customType.Decode(frame, cursor, context);

                this.Optionaldummy = customType;
            }

        }
    }

    #endregion
}
