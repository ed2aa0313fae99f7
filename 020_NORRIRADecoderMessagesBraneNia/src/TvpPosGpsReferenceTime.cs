using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
    [ParentMessageAttribute(5006, typeof(TvpMessage))]
    [Message((MessageIdentity)42246)]
    [DisplayName("Gps Reference Time")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpPosGpsReferenceTime : TvpMessage
    {
        private IeGPSTimeOfWeek timeOfWeek;
        private ushort gpsWeek;
        /// <summary>
        /// Property <c>Internal</c> public override
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Method <c>IdentifyMessage</c> 
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsReferenceTime));
        }
        /// <summary>
        /// Method <c>CreateMessage</c> 
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPosGpsReferenceTime(identity, data);
        }
        /// <summary>
        /// Constructor <c>TvpPosGpsReferenceTime</c> protected
        /// </summary>
        protected TvpPosGpsReferenceTime(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Property <c>time</c> public
        /// </summary>
        public IeGPSTimeOfWeek time
        {
            get
            {
                return timeOfWeek;
            }
            internal set
            {
                timeOfWeek = value;
            }
        }
        /// <summary>
        /// Property <c>GPSWeek</c> 
        /// </summary>
        public ushort GPSWeek
        {
            get
            {
                return gpsWeek;
            }
            internal set
            {
                gpsWeek = value;
            }
        }
        /// <summary>
        /// Method <c>DecodeMessage</c> protected
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGPSTimeOfWeek ieGPSTimeOfWeek = new IeGPSTimeOfWeek();
            ieGPSTimeOfWeek.Decode(frame, cursor, context);
            time = ieGPSTimeOfWeek;
            GPSWeek = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (GPSWeek > 1023)
            {
                context.AddRangeFaultWarning("GPS week is out of range.", (object)GPSWeek, "GPSWeek", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
