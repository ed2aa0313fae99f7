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
    public class IeMBMS_UnmodifiedService_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        public IeMBMS_TransmissionIdentity mbms_TransmissionIdentity { get; internal set;}
        public MBMS_RequiredUEAction_UMod mbms_RequiredUEAction { get; internal set;}
        public IeMBMS_PFLIndex Optionalmbms_PreferredFrequency { get; internal set;}








        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BitmapOfOptionalFlags
            {
                var  customType = new IeAsn1OptionalBitmap();
                customType.Decode(frame, cursor, context, 1);

                this.BitmapOfOptionalFlags = customType;
            }

            // mbms_TransmissionIdentity
            {
                var  customType = new IeMBMS_TransmissionIdentity();
                customType.Decode(frame, cursor, context);

                this.mbms_TransmissionIdentity = customType;
            }

            // mbms_RequiredUEAction
            {
                int enumValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.mbms_RequiredUEAction = (MBMS_RequiredUEAction_UMod)enumValue;
            }

            // Optionalmbms_PreferredFrequency
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var customType = new IeMBMS_PFLIndex();
                customType.Decode(frame, cursor, context);

                this.Optionalmbms_PreferredFrequency = customType;
            }


        }
    }

    #endregion
}
