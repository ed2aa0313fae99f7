using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /*    Manual Enum type structure:
    
    manualEnum_SupportedBandUTRA_FDD ::= CHOICE {
        presetValue 0,
        enumValue 1
    }
    Manual re-write of constrained number from 0..6 with base element name supportedBandUTRA_FDD_r892 where presetValue = 0, enumValue = 0..6, enumValueAfterAdjustment = "supportedBandUTRA_FDD_r892 + 16"*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeManualEnumSupportedBandUTRA_FDD
    {
        private SupportedBandUTRA_FDD supportedBand;

        public SupportedBandUTRA_FDD Value
        {
            get
            {
                return supportedBand;
            }

            internal set
            {
                supportedBand = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint choice = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (choice == 0)
            {
                Value = (SupportedBandUTRA_FDD)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            else
            {
                var localEnumValue = new IeAsn1PerSemiConstrainedWholeNumber();
                localEnumValue.Decode(frame, cursor, context);
                Value = (SupportedBandUTRA_FDD)(localEnumValue.value + 16);
            }
        }
    }
}
