using System.Xml;

// Written: the members that the Node classes call and that stood nowhere (the constructors of Value and Detector,
// ConfigurationValues.Load), from their callers.
namespace NORRIRA.Node
{
    public partial class Value
    {
        public Value(string text)
        {
            this.text = text;
        }
    }

    abstract public partial class Detector
    {
        // Guess: SignatureDetector passes 2; taken as the detector's score.
        protected Detector(int score)
        {
            this.score = score;
        }
    }

    public partial class ConfigurationValues
    {
        // Guess at the document's form: the texts of its Default and Extended elements; a non-empty Extended is used
        // in place of Default.
        private void Load(XmlDocument document)
        {
            if (document == null)
            {
                return;
            }
            XmlNode defaultNode = document.SelectSingleNode("//Default");
            XmlNode extendedNode = document.SelectSingleNode("//Extended");
            if (defaultNode != null)
            {
                defaultValue = new Value(defaultNode.InnerText);
            }
            if (extendedNode != null && extendedNode.InnerText.Length != 0)
            {
                extendedValue = new Value(extendedNode.InnerText);
                useExtended = true;
            }
        }
    }
}
