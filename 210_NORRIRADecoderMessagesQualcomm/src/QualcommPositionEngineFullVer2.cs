using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4436, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.Messsage27220)]
    [Serializable]
    [DisplayName("Position Engine Full Ver2")]
    public class QualcommPositionEngineFullVer2 : QualcommCdmaLogrecordMessage
    {

        private byte logType;
        private uint gpsSessionCount;
        private IeNavigationSolution navigationSolution;
        private IeAA_Data aaData;
        private IeClockData clockData;
        private IeSearchResultsData searchResultsData;
        private IeStandaloneParameters standaloneParameters;
        private IeEphemerisInformation ephemerisInformation;
        private IeMissing_slash_OldEphemerisInformation missingOldEphemerisInformation;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommPositionEngineFullVer2));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommPositionEngineFullVer2(identity, data);
        }

        protected QualcommPositionEngineFullVer2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte LOG_TYPE
        {
            get
            {
                return logType;
            }
            internal set
            {
                logType = value;
            }
        }

        public uint GPS_SESSION_COUNT
        {
            get
            {
                return gpsSessionCount;
            }
            internal set
            {
                gpsSessionCount = value;
            }
        }

        public IeNavigationSolution OptionalNavigationSolution
        {
            get
            {
                return navigationSolution;
            }
            internal set
            {
                navigationSolution = value;
            }
        }

        public IeAA_Data OptionalAA_Data
        {
            get
            {
                return aaData;
            }
            internal set
            {
                aaData = value;
            }
        }

        public IeClockData OptionalClockData
        {
            get
            {
                return clockData;
            }
            internal set
            {
                clockData = value;
            }
        }

        public IeSearchResultsData OptionalSearchResultsData
        {
            get
            {
                return searchResultsData;
            }
            internal set
            {
                searchResultsData = value;
            }
        }

        public IeStandaloneParameters OptionalStandaloneParameters
        {
            get
            {
                return standaloneParameters;
            }
            internal set
            {
                standaloneParameters = value;
            }
        }

        public IeEphemerisInformation OptionalEphemerisInformation
        {
            get
            {
                return ephemerisInformation;
            }
            internal set
            {
                ephemerisInformation = value;
            }
        }

        public IeMissing_slash_OldEphemerisInformation OptionalMissing_slash_OldEphemerisInformation
        {
            get
            {
                return missingOldEphemerisInformation;
            }
            internal set
            {
                missingOldEphemerisInformation = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The DataFrame that holds the packet data.</param>
        /// <param name="cursor">The current offset in the message.</param>
        /// <param name="context">The context that the decoder shall be decoded with.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            LOG_TYPE = frame.Data.ToByteBigEndian(cursor);
            GPS_SESSION_COUNT = frame.Data.ToUInt32LittleEndian(cursor);
            cursor.Move(32);
            cursor.Move(32);
            cursor.Move(32);
            switch (LOG_TYPE)
            {
                case 1:
                    {
                        IeNavigationSolution navSol = new IeNavigationSolution();
                        navSol.Decode(frame, cursor, context);
                        OptionalNavigationSolution = navSol;
                        return;
                    }
                case 3:
                    {
                        IeClockData clockData = new IeClockData();
                        clockData.Decode(frame, cursor, context);
                        OptionalClockData = clockData;
                        return;
                    }
                case 4:
                    {
                        IeSearchResultsData searchResults = new IeSearchResultsData();
                        searchResults.Decode(frame, cursor, context);
                        OptionalSearchResultsData = searchResults;
                        return;
                    }
                case 5:
                    {
                        IeStandaloneParameters sapParms = new IeStandaloneParameters();
                        sapParms.Decode(frame, cursor, context);
                        OptionalStandaloneParameters = sapParms;
                        return;
                    }
                case 2:
                    {
                        IeAA_Data aaData = new IeAA_Data();
                        aaData.Decode(frame, cursor, context);
                        OptionalAA_Data = aaData;
                        return;
                    }
                case 6:
                    {
                        IeEphemerisInformation ephemInfo = new IeEphemerisInformation();
                        ephemInfo.Decode(frame, cursor, context);
                        OptionalEphemerisInformation = ephemInfo;
                        return;
                    }
                case 7:
                    {
                        IeMissing_slash_OldEphemerisInformation missingEph = new IeMissing_slash_OldEphemerisInformation();
                        missingEph.Decode(frame, cursor, context);
                        OptionalMissing_slash_OldEphemerisInformation = missingEph;
                        return;
                    }
                default:
                    return;
            }
        }
    }
}
