// The data generator's start and stop requests the simulator configurator sends (they stood nowhere; 303's
// SimulatorDetector, which sets the generator up, is left out of 303 for the same reason). Written from the callers and
// 349's DataGeneratorCommand: a request is its command byte (guess: the generator's protocol stood nowhere).
namespace NORRIRA.Domain.DataGenerator
{
    public class DataGeneratorStartRequest
    {
        public byte[] ToByteArray()
        {
            return new[] { (byte)DataGeneratorCommand.Start };
        }
    }

    public class DataGeneratorStopRequest
    {
        public byte[] ToByteArray()
        {
            return new[] { (byte)DataGeneratorCommand.Stop };
        }
    }
}
