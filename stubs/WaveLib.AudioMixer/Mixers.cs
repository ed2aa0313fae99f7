// Stand-in for the WaveLib.AudioMixer sound card mixer library (winmm mixer API), which is not on
// this machine. It gives the members that qvSipAgent calls. There is no sound card here, so there
// is no recording mixer: Recording is null.
using System.Collections;
using System.Collections.Generic;

namespace WaveLib.AudioMixer
{
    public class Mixers
    {
        public Mixers(bool hideEmptyLines)
        {
        }

        /// <summary>The recording mixer of the default sound card; null without one.</summary>
        public Mixer Recording
        {
            get { return null; }
        }
    }

    public class Mixer
    {
        private readonly MixerLines fUserLines = new MixerLines();

        public MixerLines UserLines
        {
            get { return fUserLines; }
        }
    }

    public class MixerLines : IEnumerable
    {
        private readonly List<MixerLine> fLines = new List<MixerLine>();

        public IEnumerator GetEnumerator()
        {
            return fLines.GetEnumerator();
        }
    }

    public class MixerLine
    {
        public string Name { get; set; }
        public bool ContainsSelected { get; set; }
        public bool Selected { get; set; }
        public int Volume { get; set; }
    }
}
