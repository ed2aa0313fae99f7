/*
 * Turns the local IP address element, whose value is a list of network addresses, into text. An
 * invalid element gives an empty string, and a valid one gives its addresses joined by semicolons.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class LocalIPAddress : InformationElement<LocalIPAddress, List<NetworkAddress>>
    {
        /// <summary>
        /// The key and unit arguments play no part here; validity comes from the parameterless
        /// IsValid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
            {
            }
            else
            {
                return string.Empty;
            }
            return LocalIPAddress.ToStringFromList(base.Value);
        }

        private static string ToStringFromList(List<NetworkAddress> listOfAddresses)
        {
            if (listOfAddresses == null)
            {
                // A valid element whose list is null ends up here and throws, so ToString does not
                // return an empty string for that case.
                throw new ArgumentNullException("listOfAddresses");
            }
            string result = string.Empty;
            foreach (NetworkAddress networkAddress in listOfAddresses)
            {
                // Each address is followed by a ';', so addresses A and B give "A;B;" with a
                // trailing separator, and an empty list gives an empty string.
                result = string.Concat(result, networkAddress.Address, ';');
            }
            return result;
        }
    }
}
