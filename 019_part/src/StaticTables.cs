internal partial class StaticTables
{
    /// <summary>
    /// Declared without initializers, so each static array here starts out null and is shared
    /// process-wide.
    /// </summary>
    internal static byte[] ByteBuffer;

    internal static uint[] WordTableA;

    internal static uint[] WordTableB;

    internal static uint[] WordTableC;

    internal static uint[] WordTableD;

    internal static uint[] WordTableE;

    public StaticTables()
    {
    }
}
