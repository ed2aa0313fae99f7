/*
 * Exposes one decoded traceroute frame as a data message carrying a hop's index, remote address
 * and delay. The factory narrows the raw frame to a TraceRouteFrame, and the constructor stores it
 * through the DataObjectMessage base. All three properties cast that stored frame back on each
 * read, so the message keeps no values of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Describes a Traceroute Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("Traceroute Message")]
    [MessageAttribute((MessageIdentity)53506)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class TraceRouteMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// Delay of this hop as a TimeSpan, exactly as the frame reports it.
        /// </summary>
        public TimeSpan Delay
        {
            get
            {
                return ((TraceRouteFrame)Frame).Delay;
            }
        }



        /// <summary>
        /// Taken from the frame's RemoteAddress; a null there passes straight through to the
        /// caller.
        /// </summary>
        public IPAddress IpAddress
        {
            get
            {
                return ((TraceRouteFrame)Frame).RemoteAddress;
            }
        }



        /// <summary>
        /// Position of the hop in the route, as given by the frame.
        /// </summary>
        public int HopIndex
        {
            get
            {
                return ((TraceRouteFrame)Frame).HopIndex;
            }
        }

        #endregion

		/// <summary>
		/// Creates a message
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="frame"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			// `frame as ObjectFrame` yields null rather than throwing for other frame types.
			return new TraceRouteMessage(identity, ObjectFrameHelpers.CheckFrame<TraceRouteFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected, so message creation goes through CreateMessage.
		/// </summary>
		protected TraceRouteMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
