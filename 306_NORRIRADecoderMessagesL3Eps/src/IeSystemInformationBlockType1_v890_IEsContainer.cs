using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /*    Sequence structure:
    
    SystemInformationBlockType1_v890_IEsContainer ::= SEQUENCE {
        length                    Asn1_PER_Semi_Constrained_Whole_Number_Type0_616,
        systemInformationBlockType1_v890_IEs    SystemInformationBlockType1_v890_IEs
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSystemInformationBlockType1_v890_IEsContainer
    {
        private IeAsn1PerSemiConstrainedWholeNumber lengthField;
        private IeSystemInformationBlockType1_v890_IEs systemInformationBlockType1_v890_IEsField;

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

        public IeSystemInformationBlockType1_v890_IEs systemInformationBlockType1_v890_IEs
        {
            get
            {
                return systemInformationBlockType1_v890_IEsField;
            }

            internal set
            {
                systemInformationBlockType1_v890_IEsField = value;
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
                IeSystemInformationBlockType1_v890_IEs localsystemInformationBlockType1_v890_IEs = new IeSystemInformationBlockType1_v890_IEs();
                localsystemInformationBlockType1_v890_IEs.Decode(frame, cursor, context);
                systemInformationBlockType1_v890_IEs = localsystemInformationBlockType1_v890_IEs;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
