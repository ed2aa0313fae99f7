namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Written from its caller (278's NAS filter), which compares a NAS EPS frame's DirectionType (an int) with it;
    /// it stood nowhere. Downstream is the downlink (a guess: 1, uplink being 0).
    /// </summary>
    public static class NasMsgDirectionType
    {
        public const int Downstream = 1;
    }
}
