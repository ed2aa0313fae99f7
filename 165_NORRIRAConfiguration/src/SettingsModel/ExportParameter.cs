/*
 * An immutable record of a parameter's name, display name, stored value and parameter value. Its
 * constructor is internal, so only code in this assembly can create one.
 */
namespace NORRIRA.Configuration.SettingsModel
{
    public class ExportParameter
    {
        internal ExportParameter(string name, string displayName, object storedValue, object parameterValue)
        {
            Name            = name;
            DisplayName     = displayName;
            StoredValue     = storedValue;
            ParameterValue  = parameterValue;
        }

        public string Name              { get; private set; }
        public string DisplayName       { get; private set; }
        public object StoredValue       { get; private set; }
        public object ParameterValue    { get; private set; }
    }
}
