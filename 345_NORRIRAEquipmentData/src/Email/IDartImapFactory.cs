/*
 * Creates IDartImapWrapper instances, keeping IMAP client construction behind an interface.
 */
namespace NORRIRA.Equipment.Data.Email
{
    public interface IDartImapFactory
    {
        IDartImapWrapper CreateImapWrapper();
    }
}
