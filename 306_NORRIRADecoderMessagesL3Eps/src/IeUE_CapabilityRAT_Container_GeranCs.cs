using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /*    Sequence structure:
    
    UE_CapabilityRAT_Container_GeranCs ::= SEQUENCE {
        length                    Asn1_PER_Semi_Constrained_Whole_Number_Type0_4252,
        msClassmark2        MobileStationClassmark2            ifoptional: Iei_0_1,
        ms_Classmark3      MobileStationClassmark3_ValuePartStruct                                ifoptional,
        undecodedData                     Hex_Dump_Type0_25590
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_CapabilityRAT_Container_GeranCs
    {
        private IeAsn1PerSemiConstrainedWholeNumber lengthField;
        private System.Nullable<byte> msClassmark2Iei;
        private IeMobileStationClassmark2 msClassmark2;
        private IeMobileStationClassmark3_ValuePartContainer msClassmark3;
        private IeHexDump undecodedData;

        public IeAsn1PerSemiConstrainedWholeNumber length
        {
            get
            {
                return lengthField;
            }

            internal set
            {
                lengthField = value;
            }
        }

        public System.Nullable<byte> OptionalmsClassmark2Iei
        {
            get
            {
                return msClassmark2Iei;
            }

            internal set
            {
                msClassmark2Iei = value;
            }
        }

        public IeMobileStationClassmark2 OptionalmsClassmark2
        {
            get
            {
                return msClassmark2;
            }

            internal set
            {
                msClassmark2 = value;
            }
        }

        public IeMobileStationClassmark3_ValuePartContainer OptionalmsClassmark3
        {
            get
            {
                return msClassmark3;
            }

            internal set
            {
                msClassmark3 = value;
            }
        }

        public IeHexDump OptionalUndecodedData
        {
            get
            {
                return undecodedData;
            }

            internal set
            {
                undecodedData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerSemiConstrainedWholeNumber localLength = new IeAsn1PerSemiConstrainedWholeNumber();
            localLength.Decode(frame, cursor, context);
            length = localLength;

            cursor.PushBitLimit(length.value * 8);
            var localCursorPos = cursor.BitPosition;
            try
            {
                OptionalmsClassmark2Iei = new System.Nullable<byte>(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                IeMobileStationClassmark2 localmsClassmark2 = new IeMobileStationClassmark2();
                localmsClassmark2.Decode(frame, cursor, context);
                OptionalmsClassmark2 = localmsClassmark2;

                IeMobileStationClassmark3_ValuePartContainer localmsClassmark3 = new IeMobileStationClassmark3_ValuePartContainer();
                localmsClassmark3.Decode(frame, cursor, context, cursor.BitsLeft / 8);
                OptionalmsClassmark3 = localmsClassmark3;
            }
            catch (Exception)
            {
                // this is optional part that is NOT decoded correctly, so we need to continue decoding without it
                cursor.BitPosition = localCursorPos;
                IeHexDump locOptionalUndecodedData = new IeHexDump();
                locOptionalUndecodedData.Decode(frame, cursor, context);
                OptionalUndecodedData = locOptionalUndecodedData;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
