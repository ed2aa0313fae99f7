namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePCS_Extensions
  {
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
    }
  }
}
