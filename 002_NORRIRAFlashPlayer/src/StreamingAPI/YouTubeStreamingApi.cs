/*
 * Drives a YouTube player movie inside FlashPlayer by exchanging Flash external-interface XML.
 * Outbound commands are built as an invoke element with a name, returntype "xml" and an arguments
 * element, then passed to CallFunction, whose XML reply is parsed where a value is needed. Inbound
 * calls arrive through the control's FlashCall event and are handled by OnFlashCallBack, which
 * updates the cached state or quality and raises the matching event. The constructor subscribes
 * before LoadVideo loads the movie. The player's ready call then registers the listeners that
 * produce state, quality and error callbacks. Dispose unsubscribes and destroys the player.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using AxShockwaveFlashObjects;

namespace NORRIRAFlashPlayer.StreamingAPI
{
    [System.CLSCompliant(false)]
    public class YouTubeStreamingApi : IStreamingApi
    {
        /// <summary>
        /// Carries both the outbound CallFunction commands and the inbound FlashCall requests.
        /// </summary>
        private readonly FlashPlayer flashPlayer;
        /// <summary>
        /// Updated only in OnFlashCallBack, so it holds the enum's default until the first player
        /// callback.
        /// </summary>
        private VideoPlayerState videoPlayerState;
        public event EventHandler VideoPlayerStateChange;
        public event EventHandler PlaybackQualityChange;
        public event EventHandler<VideoPlayerErrorEventArgs> VideoPlayerError;

        public VideoPlayerState VideoPlayerState
        {
            get { return videoPlayerState; }
        }

        /// <summary>
        /// Raw quality text from the last quality-change callback, e.g. "hd720"; it stays null
        /// until one arrives.
        /// </summary>
        public string PlaybackQuality { get; private set; }

        public YouTubeStreamingApi(FlashPlayer flashPlayer)
        {
            this.flashPlayer = flashPlayer;
            // Subscribed before any movie is loaded, so the player's ready call is caught; Dispose
            // removes the subscription.
            this.flashPlayer.FlashCall += OnFlashCallBack;
        }

        /// <summary>
        /// Sends destroy with empty arguments and ignores the reply.
        /// </summary>
        private void Destroy()
        {
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "destroy"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);
        }

        /// <summary>
        /// Makes three addEventListener calls, each passing an event name and the listener name as
        /// two string elements, e.g.
        /// &lt;arguments&gt;&lt;string&gt;onStateChange&lt;/string&gt;&lt;string&gt;onStateChange&lt;/string&gt;&lt;/arguments&gt;.
        /// Because the listener names equal the event names, the player's callbacks come back
        /// through FlashCall under the same names that OnFlashCallBack switches on.
        /// </summary>
        private void AddEventListener()
        {
            // add event listeners
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "addEventListener"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            var string1 = new XElement("string", "onStateChange");
            var string2 = new XElement("string", "onStateChange");
            arguments.Add(string1, string2);
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);

            command = new XElement("invoke");
            command.Add(new XAttribute("name", "addEventListener"));
            command.Add(new XAttribute("returntype", "xml"));
            arguments = new XElement("arguments");
            string1 = new XElement("string", "onPlaybackQualityChange");
            string2 = new XElement("string", "onPlaybackQualityChange");
            arguments.Add(string1, string2);
            command.Add(arguments);
            commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);

            command = new XElement("invoke");
            command.Add(new XAttribute("name", "addEventListener"));
            command.Add(new XAttribute("returntype", "xml"));
            arguments = new XElement("arguments");
            string1 = new XElement("string", "onError");
            string2 = new XElement("string", "onError");
            arguments.Add(string1, string2);
            command.Add(arguments);
            commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);
        }

        private void OnFlashCallBack(object sender, _IShockwaveFlashEvents_FlashCallEvent flashCallbackEvent)
        {
            var request = flashCallbackEvent.request;
            var document = new XmlDocument();
            // With no resolver, external DTDs and entities named in the request are not fetched.
            document.XmlResolver = null;
            document.LoadXml(request);
            var documentElementList = document.GetElementsByTagName("invoke");
            // Requests without an invoke element, and names not listed below, are ignored.
            if (documentElementList.Count > 0)
            {
                var functionName = documentElementList.Item(0).Attributes["name"].InnerText;
                var functionParameter = documentElementList.Item(0).ChildNodes[0].InnerXml;

                switch (functionName)
                {
                    // Sets Playing directly, without a state number from the player.
                    case "onPlayerStart":
                        videoPlayerState = VideoPlayerState.Playing;
                        if (VideoPlayerStateChange != null)
                        {
                            VideoPlayerStateChange(this, new EventArgs());
                        }
                        break;
                    // Listeners are registered only after the player reports it is ready; until
                    // then no state, quality or error callbacks arrive.
                    case "onYouTubePlayerReady":
                        AddEventListener();
                        break;
                    case "onStateChange":
                        document.LoadXml(functionParameter);
                        var numberList = document.GetElementsByTagName("number");
                        if (numberList.Count > 0)
                        {
                            // int.Parse uses the current culture and throws on non-integer text.
                            // For example, 3 becomes Buffering and -1 becomes Unstarted. Any
                            // number without a case, such as 4, leaves the state unchanged, yet
                            // the event below still fires.
                            var state = int.Parse(numberList.Item(0).InnerText);
                            switch (state)
                            {
                                case -1:
                                    videoPlayerState = VideoPlayerState.Unstarted;
                                    break;
                                case 0:
                                    videoPlayerState = VideoPlayerState.Ended;
                                    break;
                                case 1:
                                    videoPlayerState = VideoPlayerState.Playing;
                                    break;
                                case 2:
                                    videoPlayerState = VideoPlayerState.Pause;
                                    break;
                                case 3:
                                    videoPlayerState = VideoPlayerState.Buffering;
                                    break;
                                case 5:
                                    videoPlayerState = VideoPlayerState.Cued;
                                    break;
                            }
                            if (VideoPlayerStateChange != null)
                            {
                                VideoPlayerStateChange(this, new EventArgs());
                            }
                        }
                        break;
                    case "onPlaybackQualityChange":
                        // For example, "<string>large</string>" sets PlaybackQuality to "large"
                        // before the event is raised.
                        document.LoadXml(functionParameter);
                        var stringList = document.GetElementsByTagName("string");
                        if (stringList.Count > 0)
                        {
                            PlaybackQuality = stringList.Item(0).InnerText;
                            if (PlaybackQualityChange != null)
                            {
                                PlaybackQualityChange(this, new EventArgs());
                            }
                        }
                        break;
                    case "onError":
                        {
                            document.LoadXml(functionParameter);
                            // The stringList variable is reused here to hold number elements. For
                            // example, code 150 gives the same embedding message as 101, and an
                            // unlisted code gives the unknown-error text.
                            stringList = document.GetElementsByTagName("number");
                            if (stringList.Count > 0)
                            {
                                var errorCode = int.Parse(stringList.Item(0).InnerText);
                                string errorMessage;
                                switch (errorCode)
                                {
                                    case 0:
                                        errorMessage =
                                            "The video was removed or the owner of the requested video does not allow it to be played in embedded players.";
                                        break;
                                    case 2:
                                        errorMessage = "The request contains an invalid parameter value.";
                                        break;
                                    case 100:
                                        errorMessage = "The video requested was not found.";
                                        break;
                                    case 101:
                                    case 150:
                                        errorMessage = "The owner of the requested video does not allow it to be played in embedded players.";
                                        break;
                                    default:
                                        errorMessage = "Unknown error received from YouTube API.";
                                        break;
                                }
                                if (VideoPlayerError != null && errorMessage != String.Empty)
                                {
                                    VideoPlayerError(this, new VideoPlayerErrorEventArgs(errorMessage));
                                }
                            }
                        }
                        break;
                }
            }
        }

        public void LoadVideo(string url)
        {
            if (!url.Contains("enablejsapi=1"))
            {
                if (!url.Contains("?"))
                {
                    url = url + "?enablejsapi=1";
                }
                else
                {
                    url = url + "&enablejsapi=1";
                }
            }
            if (!url.Contains("autohide=2"))
            {
                if (!url.Contains("?"))
                {
                    url = url + "?autohide=2";
                }
                else
                {
                    url = url + "&autohide=2";
                }
            }
            if (!url.Contains("iv_load_policy=3"))
            {
                if (!url.Contains("?"))
                {
                    url = url + "?iv_load_policy=3";
                }
                else
                {
                    url = url + "&iv_load_policy=3";
                }
            }
            // Loads the movie into layer 0, replacing whatever that layer showed.
            flashPlayer.LoadMovie(0, url);
        }

        /// <summary>
        /// Returns the duration in seconds, e.g. "&lt;number&gt;212.5&lt;/number&gt;" gives 212.5.
        /// It returns 0 when the reply has no root element or the text does not parse with the
        /// invariant culture.
        /// </summary>
        public double GetDuration()
        {
            double result=0d;
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "getDuration"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            // The reply is expected to be XML such as <number>212.5</number>. If LoadXml throws on
            // a reply that is not XML, the exception reaches the caller.
            var durationString = flashPlayer.CallFunction(commandString);
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(durationString);
            
            if (document.DocumentElement!=null)
                double.TryParse(document.DocumentElement.InnerText, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result);
            
            return result;
        }


        /// <summary>
        /// The reply from playVideo is ignored.
        /// </summary>
        public void PlayVideo()
        {
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "playVideo"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);
        }

        /// <summary>
        /// The reply from stopVideo is ignored.
        /// </summary>
        public void StopVideo()
        {
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "stopVideo"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);
        }


        /// <summary>
        /// Reads a reply such as &lt;string&gt;hd720&lt;/string&gt; and maps it to the enum, e.g.
        /// "hd720" gives Hd720. Matching is case-sensitive, and texts without a case, including
        /// "highres", leave the result Unknown.
        /// </summary>
        public VideoPlayBackQuality GetPlaybackQuality()
        {
            var result = VideoPlayBackQuality.Unknown;
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "getPlaybackQuality"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            var playbackQualityString = flashPlayer.CallFunction(commandString);
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(playbackQualityString);
            var stringList = document.GetElementsByTagName("string");
            // Expects at least one string element in the reply.
            switch (stringList.Item(0).InnerText)
            {
                case "small":
                    result = VideoPlayBackQuality.Small;
                    break;
                case "medium":
                    result = VideoPlayBackQuality.Medium;
                    break;
                case "large":
                    result = VideoPlayBackQuality.Large;
                    break;
                case "hd720":
                    result = VideoPlayBackQuality.Hd720;
                    break;
                case "hd1080":
                    result = VideoPlayBackQuality.Hd1080;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sends the lowercase quality name as the single string argument, e.g. Hd1080 gives
        /// &lt;arguments&gt;&lt;string&gt;hd1080&lt;/string&gt;&lt;/arguments&gt;. Unknown and any
        /// value without a case are sent as "default".
        /// </summary>
        public void SetPlaybackQuality(VideoPlayBackQuality playBackQuality)
        {
            var command = new XElement("invoke");
            command.Add(new XAttribute("name", "setPlaybackQuality"));
            command.Add(new XAttribute("returntype", "xml"));
            var arguments = new XElement("arguments");
            var quality = playBackQuality;
            switch (quality)
            {
                case VideoPlayBackQuality.Small:
                    arguments.Add(new XElement("string", "small"));
                    break;
                case VideoPlayBackQuality.Medium:
                    arguments.Add(new XElement("string", "medium"));
                    break;
                case VideoPlayBackQuality.Large:
                    arguments.Add(new XElement("string", "large"));
                    break;
                case VideoPlayBackQuality.Hd720:
                    arguments.Add(new XElement("string", "hd720"));
                    break;
                case VideoPlayBackQuality.Hd1080:
                    arguments.Add(new XElement("string", "hd1080"));
                    break;
                case VideoPlayBackQuality.Highres:
                    arguments.Add(new XElement("string", "highres"));
                    break;
                default:
                    arguments.Add(new XElement("string", "default"));
                    break;
            }
            command.Add(arguments);
            var commandString = command.ToString(SaveOptions.DisableFormatting);
            flashPlayer.CallFunction(commandString);
        }

        /// <summary>
        /// The FlashCall handler is removed before destroy is sent, so callbacks produced by
        /// destroying the player no longer reach this instance.
        /// </summary>
        public void Dispose()
        {
            flashPlayer.FlashCall -= OnFlashCallBack;
            Destroy();
        }
    }
}
