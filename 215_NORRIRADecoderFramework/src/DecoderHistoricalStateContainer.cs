using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;


namespace NORRIRA.Decoder.Framework
{
    public class DecoderHistoricalStateContainer
    {
        private List<DecoderHistoricalState> m_historyList;

        public DecoderHistoricalStateContainer()
        {
            this.m_historyList = new List<DecoderHistoricalState>();
            this.m_historyList.Add(new DecoderHistoricalState());
        }

        /// <summary>
        /// Add new historical state object to list of generated states, if the new object and the 
        /// last added object are not the same is will be added and the generation number will be increased.
        /// </summary>
        public int Add(DecoderHistoricalState newState)
        {
            if (this.m_historyList.Count == 0)
            {
                this.m_historyList.Add(newState);
            }
            else if (!this.CurrentState.Equals(newState))
            {
                this.m_historyList.Add(newState);
            }

            return this.LatestGeneration;
        }

        /// <summary>
        /// Get the latest historical state object. This is always the latest state object that was added to
        /// the container list. 
        /// </summary>
        public DecoderHistoricalState CurrentState
        {
            get
            {
                DecoderHistoricalState state = this.m_historyList.LastOrDefault();
                return (state == null) ? new DecoderHistoricalState() : state.Clone();
            }
        }

        /// <summary>
        /// Get a specific generation of the historical state list. 
        /// </summary>
        /// <param name="generation">The generation that is wanted from the historical list.</param>
        /// <returns>Returns a historical state object, if the state 
        /// don't exist a state containing default values will be returned.</returns>
        public IDecoderHistoricalValueExtractor GetHistoricalState(int generation)
        {
            DecoderHistoricalState state = this.m_historyList.ElementAtOrDefault(generation);
            return (state == null) ? new DecoderHistoricalState() : state;
        }

        /// <summary>
        /// Get the latest generation number that is instanciated.
        /// </summary>
        public int LatestGeneration
        {
            get
            {
                return this.m_historyList.Count - 1;
            }
        }
    }

}
