// Written: the translator the TD-SCDMA L1 DL FPACH decode result and L1 HSDPA configuration read their version
// warning's texts from by number (NORRIRA.DataModel.DataCore.TranslationEngine.Instance.Translator.GetString(n)); it
// stood nowhere. The texts hide under their numbers: it decodes nothing and hands the number on as text.
namespace NORRIRA.DataModel.DataCore
{
    using System.Globalization;

    internal sealed class TranslationEngine
    {
        private static readonly TranslationEngine instance = new TranslationEngine();

        private readonly TextTranslator translator = new TextTranslator();

        internal static TranslationEngine Instance
        {
            get { return instance; }
        }

        internal TextTranslator Translator
        {
            get { return translator; }
        }
    }

    internal sealed class TextTranslator
    {
        internal string GetString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
