// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class ViewResources
    {
        internal const string CdmaCandidateSetEcIoValueRange1Label = "Cdma candidate set ec io value range1 label";
        internal const string CdmaCandidateSetEcIoValueRange2Label = "Cdma candidate set ec io value range2 label";
        internal const string CdmaCandidateSetEcIoValueRange3Label = "Cdma candidate set ec io value range3 label";
        internal const string CdmaCandidateSetEcIoValueRange4Label = "Cdma candidate set ec io value range4 label";
        internal const string CdmaCandidateSetEcIoValueRange5Label = "Cdma candidate set ec io value range5 label";
        internal const string CdmaCandidateSetEcValueRange1Label = "Cdma candidate set ec value range1 label";
        internal const string CdmaCandidateSetEcValueRange2Label = "Cdma candidate set ec value range2 label";
        internal const string CdmaCandidateSetEcValueRange3Label = "Cdma candidate set ec value range3 label";
        internal const string CdmaCandidateSetEcValueRange4Label = "Cdma candidate set ec value range4 label";
        internal const string CdmaCandidateSetEcValueRange5Label = "Cdma candidate set ec value range5 label";
    }
}
