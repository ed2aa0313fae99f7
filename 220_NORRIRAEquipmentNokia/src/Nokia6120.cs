/*
 * Describes the Nokia 6120 product. It uses protocol version 3.1 and the Nokia producer identity,
 * with trace commands built from the same sub-mode lists in the same argument order as
 * GenericNokia. It also reports the GSM and WCDMA bands the device supports.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.Nokia.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// Nokia6120 product.
    /// </summary>
	[Serializable]
	public class Nokia6120 : ProductBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="Nokia6120"/> class.
        /// </summary>
		public Nokia6120()
		{
		    this.ProtocolVersion = ProtocolVersion.Version31;
			this.ProducerIdentity = ProducerIdentity.Nokia;

            List<int> subModes1 = new List<int>() { 0 };
            List<int> subModes2 = new List<int>() { 0, 1, 2, 3, 4 };
            List<int> subModes5 = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 9, 14 };
            List<int> subModes6 = new List<int>() { 0, 1, 2 };
            List<int> subModes8 = new List<int>() { 0, 1, 2, 3, 4, 6, 7, 8, 9, 10, 11, 12, 13, 15, 16, 17, 18 };
            List<int> subModes13 = new List<int>() { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };

            // The argument order 1, 6, 8, 2, 5, 13 differs from declaration order; the position
            // decides each list's slot.
            this.ActivateTrace = NTraceBuilder.GetActivateCommand(subModes1, subModes6, subModes8, subModes2, subModes5, subModes13);
            this.DeactivateTrace = NTraceBuilder.GetDeactivateCommand();
		}

        public override Technology GsmBands
        {
            get
            {
                // A new Technology is built on every read, so changing a returned instance does
                // not affect later reads.
                Technology gsmTechnology = new Technology(Gsm.TechnologyDescriptor);
                gsmTechnology.Add(Gsm.Band850);
                gsmTechnology.Add(Gsm.BandE900);
                gsmTechnology.Add(Gsm.Band1800);
                gsmTechnology.Add(Gsm.Band1900);
                return gsmTechnology;
            }
        }

        public override Technology WcdmaBands
        {
            get
            {
                Technology technology = new Technology(Wcdma.TechnologyDescriptor);
                Standard standard = Standard;
                switch (standard)
	 	        {
		 	        case Standard.Europe:
                        technology.Add(Wcdma.BandI);
                        technology.Add(Wcdma.BandV);
                        break;
		        }
                
                return technology;        
            }
        }
	}
}
