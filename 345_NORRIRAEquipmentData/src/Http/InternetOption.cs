/*
 * Internet option identifiers; only the per-connection option, number 75, is defined.
 */
namespace NORRIRA.Equipment.Data.Http
{
    public enum InternetOption
    {
        InternetOptionPerConnectionOption = 75,
    }
}
