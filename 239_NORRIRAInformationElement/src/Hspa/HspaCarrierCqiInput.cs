/*
 * Collects CQI byte samples for one carrier and reports their minimum, maximum, median and
 * average. Median and average are delegated to static helpers on HspaMimoCqiStreamInfoInput.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement.Hspa
{
    public class HspaCarrierCqiInput
    {
        #region members
        private readonly List<Byte> cqiValues;
        #endregion

        public HspaCarrierCqiInput()
        {
            cqiValues = new List<Byte>();
        }

        /// <summary>
        /// Appends without sorting, so the list stays in arrival order until SortCqiValues is
        /// called.
        /// </summary>
        public void AddCqi(Byte cqi)
        {
            cqiValues.Add(cqi);
        }

        public void SortCqiValues()
        {
            cqiValues.Sort();
        }

        /// <summary>
        /// Takes the first list element, which is the minimum only if SortCqiValues ran after the
        /// last AddCqi. It is null when there are no samples.
        /// </summary>
        public Byte? MinCqi 
        {
            get 
            {
				Byte? minCqi = null;
				if(cqiValues.Count > 0)
				{
					minCqi = cqiValues.First();
				}

                return minCqi;
            }
        }

        /// <summary>
        /// Takes the last element, so it has the same dependence on SortCqiValues as MinCqi. It is
        /// null when the list is empty.
        /// </summary>
        public Byte? MaxCqi
        {
            get
            {
				Byte? maxCqi = null;
				if(cqiValues.Count > 0)
				{
					maxCqi = cqiValues.Last();
				}

                return maxCqi;
            }
        }

        public Byte? MedianCqi
        {
            get
            {
                return HspaMimoCqiStreamInfoInput.CalculateMedianCqi(cqiValues);
            }
        }

        public Double? AverageCqi
        {
            get
            {
                return HspaMimoCqiStreamInfoInput.CalculateAverageCqi(cqiValues);
            }
        }

        public bool AnyCqiValues
        {
            get
            {
                return cqiValues.Count > 0;
            }
        }
    }
}
