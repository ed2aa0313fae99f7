/*
 * Describes another handset model whose constructor sets the same protocol version, producer
 * identity value and trace command lists as Nokia6720, with services and executers inherited from
 * ProductBase. It differs in its WCDMA bands, which are a fixed pair that does not depend on the
 * Standard property.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Equipment.Nokia.Utility;
using NORRIRA.Services;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Nokia
{
	[Serializable]
	public class NokiaC5 : ProductBase
	{
		public NokiaC5() : base()
		{
			ProtocolVersion = ProtocolVersion.Version34;
			ProducerIdentity = ProducerIdentity.Nokia6720;
			ActivateTrace = NTraceBuilder.GetActivateCommand
			(
				new List<int>(){ 0 },
				new List<int>(){ 0, 1, 2 }, 
				new List<int>(){ 0, 1, 2, 3, 4, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 21, 22 }, 
				new List<int>(){ 0, 1, 2, 3, 4, 6 },
				new List<int>{ 0, 1, 2, 3, 4, 5, 6, 9, 14, 15, 16, 17, 19, 20 }, 
				new List<int>{ 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 }, 
				new List<int>{ 0 } 
			);
			DeactivateTrace = NTraceBuilder.GetDeactivateCommand();
		}

		public override NORRIRA.Business.Technology GsmBands
		{
			get
			{
				Technology technology = new Technology( Gsm.TechnologyDescriptor );
				technology.Add( Gsm.Band850 );
				technology.Add( Gsm.BandE900 );
				technology.Add( Gsm.Band1800 );
				technology.Add( Gsm.Band1900 );
				return technology;
			}
		}

		public override NORRIRA.Business.Technology WcdmaBands
		{
			get
			{
				Technology technology = new Technology( Wcdma.TechnologyDescriptor );
				technology.Add( Wcdma.BandI );
				technology.Add( Wcdma.BandVIII );
				return technology;
			}
		}
	}
}
