/*
 * Defines a K790 variant whose GSM technology holds the E900, 1800 and 1900 bands.
 */
using NORRIRA.Business;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    ///     Represents a K790i mobile or one of its regional variants.
    /// </summary>
    internal class K790i : K790
    {
        #region Overridden Properties

        public override Technology Gsm
        {
            get
            {
                // A fresh instance is built on each read, so a caller that changes the returned
                // technology does not affect later reads.
                Technology technology = new Technology(NORRIRA.Business.Gsm.TechnologyDescriptor);

                technology.Add(NORRIRA.Business.Gsm.BandE900);
                technology.Add(NORRIRA.Business.Gsm.Band1800);
                technology.Add(NORRIRA.Business.Gsm.Band1900);

                return technology;
            }
        }

        #endregion
    }
}
