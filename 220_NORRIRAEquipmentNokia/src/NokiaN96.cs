/*
 * Describes the Nokia N96 product. The constructor sets protocol Version32 and producer identity
 * NokiaN96 and builds the trace activate and deactivate commands through NTraceBuilder. GsmBands
 * and WcdmaBands give the supported bands, and the WCDMA ones are chosen by the Standard property.
 */
namespace NORRIRA.Equipment.Nokia
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Nokia.Utility;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class NokiaN96 : ProductBase
    {
        public NokiaN96()
        {
            this.ProtocolVersion = ProtocolVersion.Version32;
            ProducerIdentity = ProducerIdentity.NokiaN96;

            List<int> identify		= new List<int>() { 0 };
            List<int> standby		= new List<int>() { 0, 1, 2 };
            // Unlike the 6121 and N95 call lists, this one includes 14.
            List<int> call			= new List<int>() { 0, 1, 2, 3, 4, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
            List<int> streaming		= new List<int>() { 0, 1, 2, 3, 4 };
            // Holds 16 and 17 on top of the 6121's upload entries.
            List<int> httpUpload	= new List<int> {
                                      0, 1, 2, 3, 4, 5, 6, 9, 14, 16, 17
            };
            List<int> mms = new List<int> { 2, 3, 4, 5, 6, 7, 8,
                                            9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };

            // The lists are passed by position, in the order identify, standby, call, streaming,
            // httpUpload, mms; swapping two would hand the builder the wrong list.
            this.ActivateTrace = NTraceBuilder.GetActivateCommand(identify, standby, call,
                                streaming, httpUpload, mms);

            this.DeactivateTrace = NTraceBuilder.GetDeactivateCommand();
        }

        public override Technology GsmBands
        {
            get
            {
                Technology gsm900 = new Technology(Gsm.TechnologyDescriptor);
                gsm900.Add(Gsm.Band850);
                gsm900.Add(Gsm.BandE900);
                gsm900.Add(Gsm.Band1800);
                gsm900.Add(Gsm.Band1900);

                return gsm900;
            }//get
        }

        public override Technology WcdmaBands
        {
            get
            {
                Technology subset = new Technology(Wcdma.TechnologyDescriptor);

                // Europe yields BandI and BandVIII, and NorthAmerica yields BandII and BandV; any
                // other Standard value matches no case and returns an empty subset.
                switch(this.Standard)
                {
                    case Standard.Europe:
                        subset.Add(Wcdma.BandI);
                        subset.Add(Wcdma.BandVIII);
                        break;
                    case Standard.NorthAmerica:
                        subset.Add(Wcdma.BandII);
                        subset.Add(Wcdma.BandV);
                        break;
                }

                return subset;
            }//get
        }
    }
}
