namespace NORRIRA.Route.Storage.Frame
{
    /// <summary>
    /// The constructor of the frame sub-header: its own fields, plus the indicator SubHeader counts in.
    /// </summary>
    partial class FrameSubHeader
    {
        public FrameSubHeader()
            : base(OwnSizeOf)
        {
        }
    }
}
