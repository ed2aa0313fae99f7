// Written: the kinds of fault that QualcommLteLl1AgcReport's range checks name (Category.MessageError,
// handed on as the range text); the enum stood nowhere. Only the member the file uses.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal enum Category
    {
        MessageError,
    }
}
