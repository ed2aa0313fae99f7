// Stand-in for WPF's colour types (see the project file): a colour of four channels, the named colours the information
// elements' descriptors call, and the converter through which 055's settings store a colour as text (#AARRGGBB).
using System.ComponentModel;
using System.Globalization;

namespace System.Windows.Media
{
    [TypeConverter(typeof(ColorConverter))]
    public struct Color
    {
        private byte a, r, g, b;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { a = a, r = r, g = g, b = b };
        }

        public static Color FromRgb(byte r, byte g, byte b)
        {
            return FromArgb(255, r, g, b);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", a, r, g, b);
        }
    }

    public static class Colors
    {
        public static Color Blue { get { return Color.FromRgb(0, 0, 255); } }
        public static Color Gray { get { return Color.FromRgb(128, 128, 128); } }
        public static Color Green { get { return Color.FromRgb(0, 128, 0); } }
        public static Color LightGreen { get { return Color.FromRgb(144, 238, 144); } }
        public static Color Orange { get { return Color.FromRgb(255, 165, 0); } }
        public static Color Red { get { return Color.FromRgb(255, 0, 0); } }
        public static Color Yellow { get { return Color.FromRgb(255, 255, 0); } }
        public static Color YellowGreen { get { return Color.FromRgb(154, 205, 50); } }
    }

    public class ColorConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            uint argb = uint.Parse(text.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Color)
            {
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
