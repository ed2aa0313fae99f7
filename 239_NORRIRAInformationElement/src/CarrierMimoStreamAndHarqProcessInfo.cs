/*
 * Serves as an immutable key made of a carrier index, a MIMO stream index and a HARQ process
 * index. The three values are set once, by the value constructor or by copying another instance,
 * and never change afterwards. GetHashCode and OnCompareTo both read all three fields. OnCompareTo
 * orders keys by carrier, then stream, then HARQ process.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public class CarrierMimoStreamAndHarqProcessInfo
        : BusinessEntity<CarrierMimoStreamAndHarqProcessInfo>, 
          ICloneable<CarrierMimoStreamAndHarqProcessInfo>
    {
        #region fields
        private readonly int carrierIndex;
        private readonly int streamIndex;
        private readonly int harqProcessIndex;
        #endregion

        #region ICloneable<CarrierMimoStreamAndHarqProcessInfo> Members
        public CarrierMimoStreamAndHarqProcessInfo Clone()
        {
            return new CarrierMimoStreamAndHarqProcessInfo(this);
        }
        #endregion

        public CarrierMimoStreamAndHarqProcessInfo(int carrierIndex, int streamIndex, int harqProcessIndex)
        {
            this.carrierIndex = carrierIndex;
            this.streamIndex = streamIndex;
            this.harqProcessIndex = harqProcessIndex;
        }

        /// <summary>
        /// Copies the three indices from another key; Clone uses this constructor, and a null
        /// source throws ArgumentNullException.
        /// </summary>
        public CarrierMimoStreamAndHarqProcessInfo(CarrierMimoStreamAndHarqProcessInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            carrierIndex = source.carrierIndex;
            streamIndex = source.streamIndex;
            harqProcessIndex = source.harqProcessIndex;
        }

        /// <summary>
        /// Int32.GetHashCode returns the value itself, so keys holding the same indices in a
        /// different order collide: (1,2,0) and (2,1,0) both give 3.
        /// </summary>
        public override int GetHashCode()
        {
            return carrierIndex.GetHashCode() ^ streamIndex.GetHashCode() ^ harqProcessIndex.GetHashCode();
        }

        /// <summary>
        /// Each comparison runs only when the ones before it are equal, so (0,5,3) sorts before
        /// (1,0,0) because the carrier decides.
        /// </summary>
        protected override int OnCompareTo(CarrierMimoStreamAndHarqProcessInfo other)
        {
            return ChainedCompareTo(() => this.carrierIndex.CompareTo(other.carrierIndex),
                                    () => this.streamIndex.CompareTo(other.streamIndex),
                                    () => this.harqProcessIndex.CompareTo(other.harqProcessIndex));
        }
    }
}
