namespace NORRIRA.DataModel.Modifiable
{
    /// <summary>
    /// Provides extension methods for the <see cref="Frame"/> class.
    /// </summary>
    public static class FrameExtensions
    {
        public static void SetSessionIdentity(this Frame frame, int sessionIdentity)
        {
            frame.SessionIdentity = sessionIdentity;
        }
    }
}
