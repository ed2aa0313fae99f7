using System;
using System.Globalization;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Reads a parameter of an AT response such as "+CGATT: 1" (written from PSAttachDetachExecuterBase, its caller):
    /// parameter 0 is the response's name, the values follow, separated by commas.
    /// </summary>
    internal static class ResponseFrameExtensions
    {
        public static ResponseParameter GetParameterAt(this ResponseFrame frame, int index, bool quoted)
        {
            var generic = frame as GenericResponseFrame;
            var text = (generic != null ? generic.Body : frame.ToString()).Trim();
            var colon = text.IndexOf(':');
            var values = colon < 0 ? new string[0] : text.Substring(colon + 1).Split(',');
            if (index == 0)
                return new ResponseParameter(colon < 0 ? text : text.Substring(0, colon));
            if (index > values.Length)
                throw new ArgumentOutOfRangeException("index", "The AT response '" + text + "' has no parameter " + index + ".");
            var value = values[index - 1].Trim();
            return new ResponseParameter(quoted ? value.Trim('"') : value);
        }
    }

    /// <summary>One parameter of an AT response.</summary>
    internal struct ResponseParameter
    {
        private readonly string text;

        public ResponseParameter(string text)
        {
            this.text = text;
        }

        /// <summary>The parameter as a value; a flag is 1 or 0 on the AT port.</summary>
        public T AsValue<T>()
        {
            if (typeof(T) == typeof(bool))
                return (T)(object)(text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase));
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return text;
        }
    }
}
