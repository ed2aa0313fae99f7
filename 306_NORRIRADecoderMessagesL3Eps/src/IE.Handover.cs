using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandover
    {
        private IeAsn1OptionalBitmap mBitmapOfOptionalFlags;

        private byte mextensionMarker0;

        private byte? mOptionaltargetRAT_Type;

        private IeAsn1PerSemiConstrainedWholeNumber mOptionaltargetRAT_TypeExtension;

        private IeAsn1PerDynamicOctetString mtargetRAT_MessageContainer;

        private ReadOnlyCollection<byte> mOptional_OctetStringArray_nas_SecurityParamFromEUTRA;



        private IeSI_OrPSI_GERAN mOptionalsystemInformation;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            this.extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.extensionMarker0 == 0)
                this.OptionaltargetRAT_Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            else
            {
                var optionaltargetRAT_TypeExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                optionaltargetRAT_TypeExtension.Decode(frame, cursor, context);
                this.OptionaltargetRAT_TypeExtension = optionaltargetRAT_TypeExtension;
            }

            var targetRAT_MessageContainer = new IeAsn1PerDynamicOctetString();
            targetRAT_MessageContainer.Decode(frame, cursor, context);
            this.targetRAT_MessageContainer = targetRAT_MessageContainer;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                {
                    var tempvar = new List<byte>(1);
                    for (int i = 0; i < 1; i++)
                        tempvar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    this.Optional_OctetStringArray_nas_SecurityParamFromEUTRA = new ReadOnlyCollection<byte>(tempvar);
                }
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalsystemInformation = new IeSI_OrPSI_GERAN();
                optionalsystemInformation.Decode(frame, cursor, context);
                this.OptionalsystemInformation = optionalsystemInformation;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return mBitmapOfOptionalFlags; }
            internal set { mBitmapOfOptionalFlags = value; }
        }

        public byte extensionMarker0
        {
            get { return mextensionMarker0; }
            internal set { mextensionMarker0 = value; }
        }

        public byte? OptionaltargetRAT_Type
        {
            get { return mOptionaltargetRAT_Type; }
            internal set { mOptionaltargetRAT_Type = value; }
        }

        public IeAsn1PerSemiConstrainedWholeNumber OptionaltargetRAT_TypeExtension
        {
            get { return mOptionaltargetRAT_TypeExtension; }
            internal set { mOptionaltargetRAT_TypeExtension = value; }
        }

        public IeAsn1PerDynamicOctetString targetRAT_MessageContainer
        {
            get { return mtargetRAT_MessageContainer; }
            internal set { mtargetRAT_MessageContainer = value; }
        }

        public ReadOnlyCollection<byte> Optional_OctetStringArray_nas_SecurityParamFromEUTRA
        {
            get { return mOptional_OctetStringArray_nas_SecurityParamFromEUTRA; }
            internal set { mOptional_OctetStringArray_nas_SecurityParamFromEUTRA = value; }
        }



        public IeSI_OrPSI_GERAN OptionalsystemInformation
        {
            get { return mOptionalsystemInformation; }
            internal set { mOptionalsystemInformation = value; }
        }
    }
}
