/*
 * Translates the application's email security setting into the mail library's Security value,
 * which is passed when a send is started.
 */
using Dart.PowerTCP.Mail;
using NORRIRA.Business;
using NORRIRA.Services;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    public static class EmailUtility
    {
        /// <summary>
        /// Each named mode maps to the library value of the same name; any other value, such as an
        /// undefined number cast to the enum, falls back to Auto.
        /// </summary>
        internal static Security GetSecurity(EmailSecurityMode security)
        {
            Security result;

            switch (security)
            {
                case EmailSecurityMode.Auto:
                    result = Security.Auto;
                    break;
                case EmailSecurityMode.SslTls:
                    result = Security.SslTls;
                    break;
                case EmailSecurityMode.StartTls:
                    result = Security.StartTls;
                    break;
                default:
                    result = Security.Auto;
                    break;
            }

            return result;
        }
    }
}
