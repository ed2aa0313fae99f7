/*
 * Declares entering a PIN, which returns the resulting SimState, and reading the IMSI as a string.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("SimUnlockName", typeof(Resources))]
	public interface ISimUnlock : IAddition
	{
		SimState EnterPin(string pinCode);

		string ReadImsi();
	}
}
