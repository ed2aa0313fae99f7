/*
 * Attaches a formatter type to a property for text decoding. The type is set once by the
 * constructor and exposed read-only through FormatterType.
 */
using System;

namespace NORRIRA.Decoder.Framework.Text {
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TextDecodeCustomPropertyFormatterAttribute : Attribute {
        private Type mFormatterType;

        public TextDecodeCustomPropertyFormatterAttribute(Type formatterType) {
            FormatterType = formatterType;
        }

        public Type FormatterType {
            get {
                return mFormatterType;
            }

            private set {
                mFormatterType = value;
            }
        }
    }
}
