
/*
 * Declares callback signatures that receive either a settings object or a property value.
 */
namespace NORRIRA.Configuration
{
    public delegate void DoActionOnSettings(PersistentSettingsBase setting);

    public delegate void DoActionUsingPropertyValue(object propertyValue);
}
