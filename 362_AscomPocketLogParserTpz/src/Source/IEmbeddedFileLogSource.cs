namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    /// <summary>
    /// A log source that reads a file embedded in the logfile.
    /// </summary>
    internal interface IEmbeddedFileLogSource
    {
        void Open(ParseContext context, Xml.EmbeddedFileInfo emb);
    }
}
