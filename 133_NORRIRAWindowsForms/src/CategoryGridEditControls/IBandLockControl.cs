namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    /// <summary>
    /// One technology's band lock control in the band lock edit control: it applies the chosen locks to the
    /// device and then shows the locks that are active.
    /// </summary>
    internal interface IBandLockControl
    {
        void ApplyLocks();

        void UpdateActiveLocks();
    }
}
