using System;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// IPESQ Executer Module
    /// </summary>
	public interface IPesqExecuterModule
	{
		/// <summary>
		/// Register service
		/// </summary>
		/// <param name="factory">Service Factory</param>
		/// <param name="services">Services List</param>
		void RegisterService(IServiceFactory factory, List<ServiceIdentity> services);

		/// <summary>
		/// Write call back
		/// </summary>
		Action<Frame> WriteCallback { get; set; }
	}
}
