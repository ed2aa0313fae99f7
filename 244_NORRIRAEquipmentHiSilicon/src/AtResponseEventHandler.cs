namespace NORRIRA.Equipment.HiSilicon
{
    /// <summary>
    /// Determines whether to interpret data as AT response pair.
    /// </summary>
    /// <param name="sender">Inconsiquential.</param>
    /// <param name="args">Argument.</param>
    public delegate void AtResponseEventHandler(object sender, string args);
}
