using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a surrogate for the <see cref="PhoneNumber"/> class.
    /// </summary>
    [DataContract(Name = "PhoneNumber", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class PhoneNumberSurrogate : ContentSurrogate<string>
    {
        internal PhoneNumberSurrogate(PhoneNumber phoneNumber)
            : base(phoneNumber.Content)
        {
        }

        protected override object OnCreateRealObject(string content)
        {
            return new PhoneNumber(content);
        }
    }
}
