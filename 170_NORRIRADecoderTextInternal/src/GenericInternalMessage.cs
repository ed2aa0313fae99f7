/*
 * Declares an empty class that carries only the attribute tying it to the generic internal message
 * identity; it holds no formatting logic.
 */
namespace NORRIRA.Decoder.Text.Internal
{
    using System.Security.Cryptography;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [MessageAttribute(MessageIdentity.GenericInternalMessage)]
    public class GenericInternalMessage
    { }
}
