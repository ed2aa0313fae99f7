/*
 * Element whose value is a read-only collection of PilotData, carrying two settable extras, IoX100
 * and Uarfcn, that the composer assigns after construction.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [Serializable]
    public sealed partial class TdscdmaPilotScan : InternalInformationElement<TdscdmaPilotScan, ReadOnlyCollection<PilotData>>
    {
        short ioX100;

        public short IoX100
        {
            get { return ioX100; }
            set { ioX100 = value; }
        }

        Uarfcn uarfcn;

        public Uarfcn Uarfcn
        {
            get { return uarfcn; }
            set { uarfcn = value; }
        }
    }
}
