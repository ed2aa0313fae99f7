/*
 * Declares configuring a numbered PDP context profile from a type, an APN and credentials, and
 * reading a profile back as a string array.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("PDPContextControlName", typeof(Resources))]
    public interface IPDPContextControl : IAddition
    {
        bool ConfigurePDPContext(int profileNumber, string pdpType, string apn, string userName, string password);

        string[] GetPDPContextInformation(int profileNumber);
    }
}
