using System.Windows;

namespace NORRIRA.Windows.PinpointMapModule.Resources
{
    /// <summary>
    /// The map module's shared resources, written from its caller (the pinpoint layer's pin size), as the dictionary
    /// stood nowhere: the size of the box around a waypoint pin that a click hits (guess: 24 by 24 pixels).
    /// </summary>
    public class CommonResourcesDictionary : ResourceDictionary
    {
        public CommonResourcesDictionary()
        {
            this["HitBoxWidth"] = 24d;
            this["HitBoxHeight"] = 24d;
        }

        public double HitBoxWidth
        {
            get { return (double)this["HitBoxWidth"]; }
        }

        public double HitBoxHeight
        {
            get { return (double)this["HitBoxHeight"]; }
        }
    }
}
