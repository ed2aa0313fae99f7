using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    [DataContract(Name = "BandType", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class BandTypeSurrogate : ContentSurrogate<Int32>
    {
        #region Constructor(s)

        internal BandTypeSurrogate(BandType bandType)
            : base((Int32)bandType)
        {
        }

        #endregion

        #region ContentSurrogate<Int32> Implementation(s)

        protected override object OnCreateRealObject(int content)
        {
            // The enum type of the result depends on the number. Downlink and Uplink numbers come
            // back as BandDirections values, not BandType, while Generic and Multicast come back
            // as BandType unchanged, and any other number gives BandType.Unknown. For example,
            // content equal to (int)BandType.Uplink yields BandDirections.Uplink, so a caller may
            // receive either enum type.
            switch (content)
            {
                case (int)BandType.Downlink:
                    {
                        return BandDirections.Downlink;
                    }
                case (int)BandType.Uplink:
                    {
                        return BandDirections.Uplink;
                    }
                case (int)BandType.Generic:
                case (int)BandType.Multicast:
                    {
                        return (BandType)content;
                    }
                default:
                    {
                        return BandType.Unknown;
                    }
            }
        }

        #endregion
    }
}
