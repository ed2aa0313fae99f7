using NORRIRA.Configuration;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// The display text of one access class, as the access class control lists them.
    /// </summary>
    public static class ExtendsQCAccessClasses
    {
        public static string GetDescription(this QCAccessClasses0To9 value)
        {
            return EnumDescriptionConverter.GetDescription(value);
        }

        public static string GetDescription(this QCAccessClasses10To15ControlType value)
        {
            return EnumDescriptionConverter.GetDescription(value);
        }
    }
}
