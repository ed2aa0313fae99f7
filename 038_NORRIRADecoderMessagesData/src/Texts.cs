using System;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Written for this build: the texts of the range warnings that two information elements give (their names only
    /// stand in the code; the texts are guesses).
    /// </summary>
    internal static class Literals
    {
        internal static string O { get { return "Value"; } }

        internal static string RangeMinMax { get { return "Value not within its valid range"; } }
    }

    /// <summary>
    /// Written for this build: the resource texts the DNS question's range warnings are formatted from. The part ships
    /// no texts under those names, so a text is the value that would be filled into it: the field's name, or the reason.
    /// </summary>
    internal static class Resources
    {
        internal static string Format(string name, string value)
        {
            return value;
        }
    }

    /// <summary>
    /// Written for this build: the reader of the hidden resource texts the WSP header's warnings name. It decodes
    /// nothing: it hands back the name it is given.
    /// </summary>
    public static class Globalization
    {
        public static string GetNORRIRAResourceString(string name, string identity)
        {
            return name;
        }
    }
}
