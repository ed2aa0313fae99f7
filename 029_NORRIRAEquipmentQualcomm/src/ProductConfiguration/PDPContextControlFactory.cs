/*
 * Chooses the PDP context control module for a product. A static constructor creates the single
 * instance, and its constructor fills a table from product identity to creator, where every listed
 * product maps to PDPContextControlAddition. GetAddition prefers the table's creator over the one
 * the caller passes. If that yields nothing and a wrapper getter is given, it falls back to an
 * API-based addition. For example, MC7700 always gets a new PDPContextControlAddition. A product
 * not in the table, called with a null creator and a getter returning an initialized, supported
 * wrapper, gets a PDPContextControlApiAddition.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Core.Trace;
using ProductIdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
	public class PDPContextControlFactory
	{
		/// <summary>
		/// Assigned once by the static constructor and only read afterwards.
		/// </summary>
		private static readonly PDPContextControlFactory Minstance;
		/// <summary>
		/// Lookups depend on Identity's equality and hash code.
		/// </summary>
		private Dictionary<Identity, PDPContextControlFactory.Creator> creatorDictionary;

		/// <summary>
		/// A creator may return null, which leaves room for the API fallback.
		/// </summary>
		internal delegate IChannelModule Creator();

		public static PDPContextControlFactory Instance
		{
			get{ return Minstance; }
		}

		/// <summary>
		/// With no wrapper getter there is no API fallback, so the result is the table's module,
		/// the caller's module, or null.
		/// </summary>
		internal IChannelModule GetAddition(Identity productIdentity, Creator creator)
		{
			return GetAddition(productIdentity, null, creator);
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		internal IChannelModule GetAddition(Identity productIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null)
		{
			IChannelModule retAddition = null;
			Creator localCreator;

            // A table entry overrides whatever creator the caller passed.
            if (creatorDictionary.TryGetValue(productIdentity, out localCreator))
            {
                creator = localCreator;
            }

			// A null creator gives a null result instead of throwing.
			retAddition = creator?.Invoke();

            // The wrapper getter is consulted only when no module was created.
            if (retAddition == null && getApiWrapper != null)
			{
				IApiWrapper apiwrapper = getApiWrapper();
				// All three conditions must hold; otherwise null is returned.
				if (apiwrapper != null && apiwrapper.IsInitialized && apiwrapper.IsSupported())
				{
					Tracer.Write(TraceCategory.Reporting, TraceEventType.Warning, "PDPContextControlFactory.GetAddition() : Cannot create an addition, API is not supported");
					retAddition = new PDPContextControlApiAddition(apiwrapper, 20);
				}
            }

			return retAddition;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		internal IChannelModule PDPContextControlAddition()
		{
			// Each call returns a new instance, so each channel owns its own module.
			return new PDPContextControlAddition();
		}        

		/// <summary>
		/// Protected so that only this class or a subclass can create instances. Building the table
		/// with a collection initializer calls Add, so a duplicate identity would throw
		/// ArgumentException here.
		/// </summary>
		protected PDPContextControlFactory()
		{
			creatorDictionary = new Dictionary<Identity, Creator>
            {
				{ ProductIdentityRepository.Qualcomm.GlobeTrotterExpressHsupa, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.GT3Gp, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.GT72Ready, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.iCon72, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.iConHsupa, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.iCon401, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.iCon451, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.iCon452, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SWUSB306, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SWUSB307, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SWUSB308, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SWUSB309, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SWUSB310, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SWUSB312, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SW885, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SW888, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.AC503, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC8700, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.AC320U, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC7710, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC8801, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.Gobi2000, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.AC313U, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC7700, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.AC319U, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC7750, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC8795V, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.AC250U, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.AC330U, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC7355, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.E392, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.E398, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.E397, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.E367, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.ME909, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.arcS, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MF683, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.UML290, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.MC551, PDPContextControlAddition },
				{ ProductIdentityRepository.Qualcomm.SphL710, PDPContextControlAddition },
                { ProductIdentityRepository.Qualcomm.E6710, PDPContextControlAddition }
            };
		}

		/// <summary>
		/// Runs once, before Instance is first read; an exception here surfaces as
		/// TypeInitializationException.
		/// </summary>
		static PDPContextControlFactory()
		{
			Minstance = new PDPContextControlFactory();			
		}
	}
}
