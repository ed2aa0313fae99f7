namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IepdcpPacketProcessing
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IepdcpPacketProcessing ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("NSAPI", ie.NSAPI);
      formatData.AddField("Upper Layer Packet Size", ie.UpperLayerPacketSize);
      formatData.AddField("Lower Layer Packet Size", ie.LowerLayerPacketSize);
      formatData.AddField("Header Type", ie.HeaderType);
    }

    public static string GetValueText(this Messages.IepdcpPacketProcessing ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IepdcpPacketProcessing ie)
    {
      return "IepdcpPacketProcessing";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
