// Written: the kind of inter-RAT ANR measurement an EpsAnrInterratLteActivatedValue holds, which stood nowhere; the
// members its constructors and properties use (which channel number the value carries).

namespace NORRIRA.InformationElement
{
    public enum EpsAnrInterratLteActivatedType
    {
        GSMInterFreq,
        UTRAInterFreq,
        CDMAInterFreq,
    }
}
