// Written: the importance IeServingCellPriorityInfo's range checks name their faults by; it stood nowhere. Only the
// member the file uses.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal enum ErrorImportanceTextLevel
    {
        LowImportance,
    }
}
