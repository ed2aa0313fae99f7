using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IeMbmsPtmChannelDescriptionStruct
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IeMbmsPtmChannelDescriptionStruct
    {
        /// <summary>
        /// Gets the IeEstimatedSessionDuration, which is a custom class
        /// </summary>
        public IeEstimatedSessionDuration estimatedSessionDuration{get;internal set;}
        
        /// <summary>
        /// Gets the IeStartingFrameNumberDescription, which is a custom class
        /// </summary>
        public IeStartingFrameNumberDescription OptionalmbmsRadioBearerStartingTime{get;internal set;}
        
        /// <summary>
        /// Gets the IeFrequencyParameters, which is a custom class
        /// </summary>
        public IeFrequencyParameters OptionalfrequencyParameters{get;internal set;}
        
        /// <summary>
        /// Gets the IeTimeslotAllocation, which is a custom class
        /// </summary>
        public IeTimeslotAllocation DL_TIMESLOT_ALLOCATION{get;internal set;}
        
        /// <summary>
        /// Gets the LengthOfMbmsBearerIdentity
        /// </summary>
        public byte LengthOfMbmsBearerIdentity{get;internal set;}
        
        /// <summary>
        /// Gets the IeMbmsBearerIdentity, which is a custom class
        /// </summary>
        public IeMbmsBearerIdentity mbmsBearerIdentity{get;internal set;}
        
        /// <summary>
        /// Gets the IeEgprsWindowSize, which is a custom class
        /// </summary>
        public IeEgprsWindowSize OptionalegprsWindowSize{get;internal set;}
        
        /// <summary>
        /// Decodes the IeMbmsPtmChannelDescriptionStruct from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeEstimatedSessionDuration iesd = new IeEstimatedSessionDuration();
            iesd.Decode(frame, cursor, context);
            estimatedSessionDuration = iesd;
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeStartingFrameNumberDescription isfnd = new IeStartingFrameNumberDescription();
                isfnd.Decode(frame, cursor, context);
                OptionalmbmsRadioBearerStartingTime = isfnd;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeFrequencyParameters ifp = new IeFrequencyParameters();
                ifp.Decode(frame, cursor, context);
                OptionalfrequencyParameters = ifp;
            }
            IeTimeslotAllocation ita = new IeTimeslotAllocation();
            ita.Decode(frame, cursor, context);
            DL_TIMESLOT_ALLOCATION = ita;
            LengthOfMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeMbmsBearerIdentity imbi = new IeMbmsBearerIdentity();
            imbi.Decode(frame, cursor, context, LengthOfMbmsBearerIdentity);
            mbmsBearerIdentity = imbi;
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeEgprsWindowSize iews = new IeEgprsWindowSize();
                iews.Decode(frame, cursor, context);
                OptionalegprsWindowSize = iews;
            }
        }
    }
    #pragma warning restore 1591
}
