// Written from its callers (the API executers and additions): the text of a QMI error code, its [Description] where it
// has one, else its name.
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using System.ComponentModel;

    public static class ErrorCodeExtension
    {
        public static string ToDescription(this ErrorCode errorCode)
        {
            var field = typeof(ErrorCode).GetField(errorCode.ToString());
            if (field != null)
            {
                var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                {
                    return attributes[0].Description;
                }
            }

            return errorCode.ToString();
        }
    }
}
