namespace NORRIRA.Equipment.HiSilicon.Agent
{
    /// <summary>
    /// Determines whether to interpret data as an AT response pair.
    /// </summary>
    /// <param name="data">Event arguments.</param>
    public delegate void ResponseReceivedEventHandler(byte[] data);
}
