namespace NORRIRA.Refinement.InformationElement
{
    public sealed partial class NotCompletedEventDescriptor
    {
        private NotCompletedEventDescriptor()
        {
            Initialize();
        }
    }
}
