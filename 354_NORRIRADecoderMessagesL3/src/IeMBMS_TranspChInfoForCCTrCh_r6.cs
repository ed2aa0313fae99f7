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
    public class IeMBMS_TranspChInfoForCCTrCh_r6
    {
        public IeMBMS_CommonCCTrChIdentity commonCCTrChIdentity { get; internal set;}
        public IeTFCS transportFormatCombinationSet { get; internal set;}




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // commonCCTrChIdentity
            {
                var  customType = new IeMBMS_CommonCCTrChIdentity();
                customType.Decode(frame, cursor, context);

                this.commonCCTrChIdentity = customType;
            }

            // transportFormatCombinationSet
            {
                var  customType = new IeTFCS();
                customType.Decode(frame, cursor, context);

                this.transportFormatCombinationSet = customType;
            }


        }
    }

    #endregion
}
