namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// The tags of a channel-or-frequency choice (written: it stood nowhere; the values are those of the choice's
    /// context tags as IeChannelOrFrequencyElement reads them: [0] a channel, [1] a frequency).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum IeChannelOrFrequency
    {
        Channel = 0,
        Frequency = 1,
    }

    public partial class IeSampledValue
    {
        public IeSampledValue()
        {
        }

        /// <summary>
        /// A sampled value with the scale its caller reads it in (written from its one caller, the color code channel
        /// block's channel RSSI, which gives -31, -31, 0.0625 and -32768). Guess: the parameters are the value's offset,
        /// its smallest value, its step and the value that marks it as missing; nothing reads them back but these
        /// properties.
        /// </summary>
        public IeSampledValue(double offset, double minimum, double resolution, double invalidValue)
        {
            this.Offset = offset;
            this.Minimum = minimum;
            this.Resolution = resolution;
            this.InvalidValue = invalidValue;
        }

        public double Offset { get; private set; }

        public double Minimum { get; private set; }

        public double Resolution { get; private set; }

        public double InvalidValue { get; private set; }
    }
}
