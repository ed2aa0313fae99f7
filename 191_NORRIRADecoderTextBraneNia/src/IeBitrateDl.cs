namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitrateDl
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeBitrateDl ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("NSAPI Id", ie.NSAPIId);
      formatData.AddField("CollectionTime", ie.CollectionTime);
      if (ie.OptionalCONTAINS_DATA != null)
      {
        formatData.AddField("Nr 0f Blocks", ie.OptionalCONTAINS_DATA.NrOBlocks);
        formatData.AddField("Number Of Bits", ie.OptionalCONTAINS_DATA.NumberOfBits);
      }
    }

    public static string GetValueText(this Messages.IeBitrateDl ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeBitrateDl ie)
    {
      return "IeBitrateDl";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
