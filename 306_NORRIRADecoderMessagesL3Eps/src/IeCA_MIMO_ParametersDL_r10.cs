using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCA_MIMO_ParametersDL_r10
    {
        IeAsn1OptionalBitmap bitmapOfOptionalFlags;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return bitmapOfOptionalFlags;
            }
            internal set
            {
                bitmapOfOptionalFlags = value;
            }
        }

        byte m_extensionBit0;

        public byte extensionBit0
        {
            get
            {
                return m_extensionBit0;
            }
            internal set
            {
                m_extensionBit0 = value;
            }
        }

        CA_BandwidthClass_r10? optionalca_BandwidthClassDL_r10;

        public CA_BandwidthClass_r10? Optionalca_BandwidthClassDL_r10
        {
            get
            {
                return optionalca_BandwidthClassDL_r10;
            }
            internal set
            {
                optionalca_BandwidthClassDL_r10 = value;
            }
        }

        IeAsn1PerSemiConstrainedWholeNumber optionalca_BandwidthClassDL_r10Extension;

        public IeAsn1PerSemiConstrainedWholeNumber Optionalca_BandwidthClassDL_r10Extension
        {
            get
            {
                return optionalca_BandwidthClassDL_r10Extension;
            }
            internal set
            {
                optionalca_BandwidthClassDL_r10Extension = value;
            }
        }

        MIMO_CapabilityDL_r10? optionalsupportedMIMO_CapabilityDL_r10;

        public MIMO_CapabilityDL_r10? OptionalsupportedMIMO_CapabilityDL_r10
        {
            get
            {
                return optionalsupportedMIMO_CapabilityDL_r10;
            }
            internal set
            {
                optionalsupportedMIMO_CapabilityDL_r10 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localbitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localbitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            this.BitmapOfOptionalFlags = localbitmapOfOptionalFlags;
            this.extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (0 == extensionBit0)
            {
                this.Optionalca_BandwidthClassDL_r10 = (CA_BandwidthClass_r10?)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else
            {
                IeAsn1PerSemiConstrainedWholeNumber localoptionalca_BandwidthClassDL_r10Extension = new IeAsn1PerSemiConstrainedWholeNumber();
                localoptionalca_BandwidthClassDL_r10Extension.Decode(frame, cursor, context);
                this.Optionalca_BandwidthClassDL_r10Extension = localoptionalca_BandwidthClassDL_r10Extension;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalsupportedMIMO_CapabilityDL_r10 = (MIMO_CapabilityDL_r10?)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
