/*
 * Turns a bool into one of two strings and a string back into a bool. A "true;false" parameter
 * overrides TrueText and FalseText. Values that are not bool pass through Convert unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace NORRIRA.Windows.PinpointMenuModule.Converters
{
    public class BoolToStringConverter : IValueConverter
    {      
        private string _trueText;
        private string _falseText;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = value;
            var booleanValue = default(bool);
            var paramObject = default(string);

            if (value is bool)
            {
                booleanValue = (bool)value;
                paramObject = parameter as string;

                if (paramObject != null)
                {
                    // The parameter must split into exactly two parts. "Yes;No" gives "Yes" for
                    // true, but "Yes;No;Maybe" leaves the bool itself as the result.
                    var array = paramObject.Split(';');
                    
                    if (array.Length == 2)
                    {   
                        result = booleanValue ? array[0] : array[1];
                    }
                }
                else
                {
                    // With no string parameter, the texts given to the constructor are used
                    // instead. The same happens when the parameter is some other type.
                    return booleanValue ? this.TrueText : this.FalseText;
                }
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = value as string;
            var paramObject = default(string);

            if (result != null)
            {
                paramObject = parameter as string;

                if (paramObject != null)
                {
                    var array = paramObject.Split(';');
                   
                    if (array.Length == 2)
                    {
                        // The match is exact and case-sensitive against the first part, so any
                        // other string gives false.
                        return result == array[0];
                    }
                }
                else
                {
                    return result == this.TrueText;
                }
            }
            
            // Reached for non-string values and for a parameter that does not have two parts. Both
            // give false.
            return false;
        }

        /// <summary>
        /// This is the only constructor, so both texts have to be supplied when the converter is
        /// created.
        /// </summary>
        public BoolToStringConverter(string trueText, string falseText)
        {
            this.TrueText = trueText;
            this.FalseText = falseText;
        }

        public string TrueText
        {
            get
            {
                return _trueText;
            }

            set
            {
                _trueText = value;
            }
        }

        public string FalseText
        {
            get
            {
                return _falseText;
            }

            set
            {
                _falseText = value;
            }
        }
    }
}
