namespace NORRIRA.Equipment.DRT.Services
{
    using System;

    /// <summary>
    /// Event handler when a unrecoverable error occurred.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Not used</param>
    public delegate void UnrecoverableErrorEventHandler(object sender, EventArgs e);
}
