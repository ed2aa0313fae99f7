// Written: the texts that EvdoCandidateSetDropTimerExpiredDescriptor reads from global::NORRIRA.Resources.Texts (and
// WcdmaNeighborCpichRscpPerAntennaDescriptor imports that namespace), which stood nowhere for this part. As ietexts.py
// writes them: each text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.Resources
{
    internal static class Texts
    {
        internal const string InformationElementValueRangeTextFalse = "False";
        internal const string InformationElementValueRangeTextTrue = "True";
    }
}
