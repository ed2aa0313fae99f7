
namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Calculates the rolling average of any number of samples fed to it.
    /// </summary>
    public class AverageCalculator
    {
        /// <summary>
        /// The current average.
        /// </summary>
        private double currentAverage;

        /// <summary>
        /// The number of samples fed to the calculator.
        /// </summary>
        private double numSamples;

        /// <summary>
        /// The weight given to the next sample.
        /// </summary>
        private double weight;

        /// <summary>
        /// Initializes a new instance of the AverageCalculator class.
        /// </summary>
        public AverageCalculator()
        {
        }

        /// <summary>
        /// Gets or sets the sample.
        /// </summary>
        public double Sample { get; set; }

        /// <summary>
        /// Adds a new sample to the calculator.
        /// </summary>
        /// <param name="sample">The sample to add.</param>
        public void AddSample(double sample)
        {
            this.numSamples++;
            this.weight = 1d / this.numSamples;

            this.currentAverage = (1d - this.weight) * this.currentAverage + this.weight * sample;
        }

        /// <summary>
        /// Calculates the average etc.
        /// </summary>
        /// <returns>Returns the average of the given samples.</returns>
        public double CalculateAverage()
        {
            return this.currentAverage;
        }
    }
}
