/*
 * Gives callers a new DartImapWrapper through the IDartImapFactory interface, so they never
 * construct it directly.
 */
namespace NORRIRA.Equipment.Data.Email {
    using Dart.PowerTCP.Mail;

    public class DartImapFactory : IDartImapFactory {
        // Methods
        public IDartImapWrapper CreateImapWrapper() {
            return new DartImapWrapper();
        }
    }
}
