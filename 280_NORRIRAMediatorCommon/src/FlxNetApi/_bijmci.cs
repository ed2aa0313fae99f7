/*
 * Declares license contracts: one converts a container to IGrantInformation, and an internal
 * client's operations each wrap their result in a Status.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;

namespace NORRIRA.Mediator.Common.FlxNetApi
{
	public interface IGrantInformationContainer
	{
		IGrantInformation AsGrantInformation();
	}
	internal interface IFlxNetClient
	{
		Status<IEnumerable<Feature>> Collect();

		/// <summary>
		/// The result pairs a bool with a DateTime.
		/// </summary>
		Status<Tuple<bool, DateTime>> Refresh(IEnumerable<string> addonIdentities, string proxyAddress);

		Status<bool> Detach(IEnumerable<string> addonIdentities, string proxyAddress);

		Status<InternalLicense> Attach(Feature feature);

		Status<bool> Store(int index, byte[] data, bool overwrite);

		Status<byte[]> Retrieve(int index);
	}
}
