using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsInner
{
    /*    Embedded sequence structure:
    
    UTRA_BCCH_Container ::= SEQUENCE {
        length                    Asn1_PER_Semi_Constrained_Whole_Number_Type0_18,
        utraSystemInformationContainer    System_Information_Container
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUtraBcchContainer
    {
        private IeAsn1PerSemiConstrainedWholeNumber lengthField;
        private IeSystem_Information_Container utraSystemInformationContainer;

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

        public IeSystem_Information_Container UtraSystemInformationContainer
        {
            get
            {
                return utraSystemInformationContainer;
            }

            internal set
            {
                utraSystemInformationContainer = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerSemiConstrainedWholeNumber localLength = new IeAsn1PerSemiConstrainedWholeNumber();
            localLength.Decode(frame, cursor, context);
            length = localLength;

            cursor.PushBitLimit(length.value * 8);
            try
            {
                IeSystem_Information_Container localUtraSystemInformationContainer = new IeSystem_Information_Container();
                localUtraSystemInformationContainer.Decode(frame, cursor, context);
                UtraSystemInformationContainer = localUtraSystemInformationContainer;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
