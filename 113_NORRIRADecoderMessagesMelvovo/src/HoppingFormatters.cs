/*
 * Turns a raw numeric field into display text and adds it to the formatted output under the
 * caller's field name. Both formatters have the same shape: a switch maps the value to a localized
 * string, then a single AddField call records it. Only 0 and 1 get their own text, and any other
 * value is shown as the unknown text, so out-of-range input still produces a field.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    internal class HoppingEnabledFormatter : ICustomPropertyFormatter
    {
        public void Format( FormatData formatData, object value, string name )
        {
            // Unboxing needs the boxed value to be exactly a uint; a boxed int or a null value
            // throws here instead of falling through to the unknown text.
            uint data = (uint) value;
            string str = string.Empty;
            switch( data )
            {
                case 0:
                    str = Strings.HoppingDisabled;
                    break;

                case 1:
                    str = Strings.HoppingEnabled;
                    break;

                default:
                    str = Strings.Unknown;
                    break;
            }
            formatData.AddField( name, str );
        }
    }

    internal class HoppingModeFormatter : ICustomPropertyFormatter
    {
        public void Format( FormatData formatData, object value, string name )
        {
            // This formatter unboxes an int, not a uint like the one above, so the caller must box
            // the matching type for each formatter.
            int intType = (int) value;
            string str = string.Empty;
            switch( intType )
            {
                case 0:
                    str = Strings.InterSubframeHopping;
                    break;

                case 1:
                    str = Strings.IntraAndInterSubframeHopping;
                    break;

                default:
                    str = Strings.Unknown;
                    break;
            }
            formatData.AddField( name, str );
        }
    }
}
