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
    
    UE_CapabilityRAT_Container_GeranPs ::= SEQUENCE {
        length                    Asn1_PER_Semi_Constrained_Whole_Number_Type0_31709,
        msRaCapability        MsRaCapabilityValuePartStruct                                                ifoptional,
        undecodedData                     Hex_Dump_Type0_42681
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_CapabilityRAT_Container_GeranPs
    {
        private IeAsn1PerSemiConstrainedWholeNumber lengthField;
        private IeMsRaCapabilityValuePartStruct msRaCapability;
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

        public IeMsRaCapabilityValuePartStruct OptionalmsRaCapability
        {
            get
            {
                return msRaCapability;
            }

            internal set
            {
                msRaCapability = value;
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
                IeMsRaCapabilityValuePartStruct localmsRaCapability = new IeMsRaCapabilityValuePartStruct();
                localmsRaCapability.Decode(frame, cursor, context);
                OptionalmsRaCapability = localmsRaCapability;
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
