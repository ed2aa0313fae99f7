namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Numerics;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Provides text formatting methods for the IeCellsToAddModListUTRA_TDD class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsToAddModListUTRA_TDD
    {
        /// <summary>
        /// Methods to format the top level IE values.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <param name="formatData">View data to be written out.</param>
        /// <param name="context">Decoder context information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListUTRA_TDD ie, FormatData formatData, TextDecoderContext context)
        {
      string index = string.Empty;
      if (ie._sequence_1 == null)
      {
        return;
      }
    formatData.BeginArray("cellsToAddModListUTRA-TDD", (object) string.Empty);
      foreach (var i in ie._sequence_1)
      {
        formatData.BeginArrayItem(index);
        
                IeCellsToAddModUTRA_TDD.FormatIE(i, formatData, context);
        formatData.EndArrayItem();
      }

            formatData.EndArray();
        }

        /// <summary>
        /// Methods to get the display value text.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListUTRA_TDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Methods to get the formatted IE name.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListUTRA_TDD ie)
        {
            return "CellsToAddModListUTRA-TDD";
        }
    }
}
