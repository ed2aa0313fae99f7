// Written: the specification templates that IeActiveSetCell's range checks name as the range of a value; it stood
// nowhere. Only the template the file uses, its text in its plainest form from its name (guess).
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>The specification templates a range fault refers to.</summary>
    internal static class SpecTemplateType
    {
        internal const string QualcommQplatForm = "Qualcomm QPlatForm";
    }
}
