namespace NORRIRA.Refinement
{
    /// <summary>
    /// The texts CdmaStationClassmarkComposer formats its element with; the resource class stood nowhere. Written from its
    /// caller: the station class mark is formatted as it stands (guess).
    /// </summary>
    internal static class Info
    {
        internal static string informationelementnameofStationCapa
        {
            get { return "{0}"; }
        }
    }
}
