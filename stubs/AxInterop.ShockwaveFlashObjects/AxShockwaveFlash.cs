// Stand-in for the Shockwave Flash ActiveX control wrapper (AxInterop.ShockwaveFlashObjects, made by AxImp from
// Flash.ocx), outside code that is not here. It gives only the members NORRIRA Flash Player calls. There is no Flash
// engine: the control keeps the loaded movie's URL and plays the part of an embedded YouTube player's external
// interface, as the player's callers use it. LoadMovie announces the player ready (onYouTubePlayerReady) and then
// the video cued; CallFunction takes the <invoke> requests (addEventListener, playVideo, stopVideo,
// setPlaybackQuality, getPlaybackQuality, getDuration, destroy) and answers through the listeners registered with
// addEventListener, as FlashCall events. Without media the duration is 0.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AxShockwaveFlashObjects
{
    public class _IShockwaveFlashEvents_FlashCallEvent
    {
        public string request;

        public _IShockwaveFlashEvents_FlashCallEvent(string request)
        {
            this.request = request;
        }
    }

    public delegate void _IShockwaveFlashEvents_FlashCallEventHandler(object sender, _IShockwaveFlashEvents_FlashCallEvent e);

    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        // YouTube player state codes, as the player's onStateChange callers read them.
        private const int StateUnstarted = -1, StatePlaying = 1, StateBuffering = 3, StateCued = 5;

        private readonly Dictionary<string, string> listeners = new Dictionary<string, string>();
        private string playbackQuality = "default";

        public event _IShockwaveFlashEvents_FlashCallEventHandler FlashCall;

        public AxHost.State OcxState { get; set; }

        /// <summary>The URL of the movie on layer 0, or null before a load.</summary>
        public string Movie { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }

        public void LoadMovie(int layer, string url)
        {
            Movie = url;
            listeners.Clear();
            Raise("onYouTubePlayerReady", new XElement("string", "player" + layer.ToString(CultureInfo.InvariantCulture)));
            RaiseListener("onStateChange", new XElement("number", StateCued));
        }

        public string CallFunction(string request)
        {
            XElement invoke = XElement.Parse(request);
            var arguments = new List<string>();
            XElement argumentsElement = invoke.Element("arguments");
            if (argumentsElement != null)
            {
                foreach (XElement argument in argumentsElement.Elements())
                    arguments.Add(argument.Value);
            }

            switch ((string)invoke.Attribute("name"))
            {
                case "addEventListener":
                    listeners[arguments[0]] = arguments[1];
                    break;
                case "playVideo":
                    RaiseListener("onStateChange", new XElement("number", StateBuffering));
                    RaiseListener("onStateChange", new XElement("number", StatePlaying));
                    break;
                case "stopVideo":
                    RaiseListener("onStateChange", new XElement("number", StateUnstarted));
                    break;
                case "setPlaybackQuality":
                    playbackQuality = arguments[0];
                    RaiseListener("onPlaybackQualityChange", new XElement("string", playbackQuality));
                    break;
                case "getPlaybackQuality":
                    return new XElement("string", playbackQuality).ToString(SaveOptions.DisableFormatting);
                case "getDuration":
                    return new XElement("number", 0).ToString(SaveOptions.DisableFormatting);
                case "destroy":
                    listeners.Clear();
                    Movie = null;
                    break;
            }
            return "<undefined/>";
        }

        private void RaiseListener(string playerEvent, XElement argument)
        {
            string listener;
            if (listeners.TryGetValue(playerEvent, out listener))
                Raise(listener, argument);
        }

        private void Raise(string functionName, XElement argument)
        {
            var handler = FlashCall;
            if (handler == null)
                return;
            var invoke = new XElement("invoke", new XAttribute("name", functionName), new XAttribute("returntype", "xml"),
                new XElement("arguments", argument));
            handler(this, new _IShockwaveFlashEvents_FlashCallEvent(invoke.ToString(SaveOptions.DisableFormatting)));
        }
    }
}
