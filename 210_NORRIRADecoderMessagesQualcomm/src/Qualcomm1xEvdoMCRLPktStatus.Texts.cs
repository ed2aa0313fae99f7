// Written: the field names and fault texts Qualcomm1xEvdoMCRLPktStatus's range checks read from the class itself; they
// stood nowhere. Each text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public partial class Qualcomm1xEvdoMCRLPktStatus
    {
        internal const string FieldName_NumCarriers = "NumCarriers";
        internal const string ErrorMessage_NumCarriers_GT_3 = "Number of carriers greater than 3";

        public partial class CarrierElement
        {
            internal const string FieldName_NumPackets = "NumPackets";
            internal const string ErrorMessage_NumPackets_GT_12 = "Number of packets greater than 12";
        }
    }
}
