namespace Ascom.Pocket.Log.Parser
{
    /// <summary>
    /// Receives the progress of a conversion: Maximum is the total amount of work, and each
    /// Increment adds the work just done.
    /// </summary>
    public interface IProgressMonitor
    {
        int Maximum { set; }

        void Increment(int increment);
    }
}
