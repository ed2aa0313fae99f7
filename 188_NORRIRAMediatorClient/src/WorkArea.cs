internal partial class WorkArea
{
  /// <summary>
  /// Static fields, shared by all instances; each array is null until assigned.
  /// </summary>
  internal static byte[] ByteBuffer;
  internal static uint[] WordBufferA;
  internal static uint[] WordBufferB;
  internal static uint[] WordBufferC;
  internal static uint[] WordBufferD;
  internal static uint[] WordBufferE;

  /// <summary>
  /// Sets nothing, since the buffers are static.
  /// </summary>
  public WorkArea()
  {
  }
}
