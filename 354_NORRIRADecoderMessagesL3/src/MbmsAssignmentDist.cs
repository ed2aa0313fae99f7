using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents a MBMS assignment (distribution)[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacDownlink_MbmsAssignmentDlclDcch)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(42, typeof(GprsRlcMacDownlinkMessage))]
	[DisplayName("MBMS Assignment (Distribution)")]
	[Serializable]
    public class MbmsAssignmentDist : GprsRlcMacDownlinkMessage
    {
        /// <summary>
	    /// Identifies the message and creates an instance of this type.
	    /// </summary>
	    /// <param name="manager">Shared data structure to be updated with message properties as they are decoded.</param>
        /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
	    /// <param name="data">Single protocol frame containing the data to interpret.</param>
        /// <param name="context">Provides information to help in message identification.</param>
        /// <returns>Decoded message. Null if the message is not of this type.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsAssignmentDist));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MbmsAssignmentDist(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the MbmsAssignmentDist class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected MbmsAssignmentDist(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IePageMode pageMode
        { get; internal set; }
        
                /// <summary>
        /// The presence of optional IE is denoted by the matching Tag. A value of null
        /// indicates otherwise.
        /// </summary>
        public  TagSESS_ID OptionalSESS_ID
        { get; internal set; }
        
                /// <summary>
        /// The presence of optional IE is denoted by the matching Tag. A value of null
        /// indicates otherwise.
        /// </summary>
        public  TagREJECT OptionalREJECT
        { get; internal set; }
        
                /// <summary>
        /// The presence of optional IE is denoted by the matching Tag. A value of null
        /// indicates otherwise.
        /// </summary>
        public  TagESTABLISH OptionalESTABLISH
        { get; internal set; }
        
        /// <summary>
        /// Decodes the message's properties from the binary data.
        /// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		    IePageMode pageMode_tmp = new IePageMode();
			pageMode_tmp.Decode(frame, cursor, context);
			pageMode = pageMode_tmp;
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagSESS_ID OptionalSESS_ID_tmp = new TagSESS_ID();
				OptionalSESS_ID_tmp.Decode(frame, cursor, context);
				OptionalSESS_ID = OptionalSESS_ID_tmp;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				TagREJECT OptionalREJECT_tmp = new TagREJECT();
				OptionalREJECT_tmp.Decode(frame, cursor, context);
				OptionalREJECT = OptionalREJECT_tmp;
			}
			else
			{
				TagESTABLISH OptionalESTABLISH_tmp = new TagESTABLISH();
				OptionalESTABLISH_tmp.Decode(frame, cursor, context);
				OptionalESTABLISH = OptionalESTABLISH_tmp;
			}
		}
		
        /// <summary>
        /// Represents the tag SESS_ID, which is a group IE.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSESS_ID
        {
            public System.Byte mbmsSessionIdentity
            { get; internal set; }
                    
            /// <summary>
            /// Decodes the group IE's properties from the binary data.
            /// </summary>
            /// <param name="frame">Single protocol frame containing the data to interpret.</param>
            /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
            /// <param name="context">Provides information to help in message identification.</param>
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
			mbmsSessionIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		
            }
            
        }

        /// <summary>
        /// Represents the tag REJECT, which is a group IE.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagREJECT
        {
            public  IeDummyIE reject
            { get; internal set; }
            

            public System.Byte RejectCause
            { get; internal set; }
            
            /// <summary>
            /// The presence of optional IE is denoted by a value other than null.
            /// </summary>
            public  IeEstimatedSessionDuration OptionalestimatedSessionDuration
            { get; internal set; }
                    
            /// <summary>
            /// Decodes the group IE's properties from the binary data.
            /// </summary>
            /// <param name="frame">Single protocol frame containing the data to interpret.</param>
            /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
            /// <param name="context">Provides information to help in message identification.</param>
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
		    IeDummyIE reject_tmp = new IeDummyIE();
			reject_tmp.Decode(frame, cursor, context);
			reject = reject_tmp;
			RejectCause = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeEstimatedSessionDuration OptionalestimatedSessionDuration_tmp = new IeEstimatedSessionDuration();
				OptionalestimatedSessionDuration_tmp.Decode(frame, cursor, context);
				OptionalestimatedSessionDuration = OptionalestimatedSessionDuration_tmp;
			}
		
            }
            
        }

        /// <summary>
        /// Represents the tag ESTABLISH, which is a group IE.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagESTABLISH
        {
            public  IeDummyIE establish
            { get; internal set; }
            

            public  IeMbmsBearerDescriptionStruct mbmsBearerDescriptionStruct
            { get; internal set; }
            

            public  IeEstimatedSessionDuration estimatedSessionDuration
            { get; internal set; }
            

            public  IeMbmsInBandSignalingIndicator mbmsInBandSignalingIndicator
            { get; internal set; }
                    
            /// <summary>
            /// Decodes the group IE's properties from the binary data.
            /// </summary>
            /// <param name="frame">Single protocol frame containing the data to interpret.</param>
            /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
            /// <param name="context">Provides information to help in message identification.</param>
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
		    IeDummyIE establish_tmp = new IeDummyIE();
			establish_tmp.Decode(frame, cursor, context);
			establish = establish_tmp;
		    IeMbmsBearerDescriptionStruct mbmsBearerDescriptionStruct_tmp = new IeMbmsBearerDescriptionStruct();
			mbmsBearerDescriptionStruct_tmp.Decode(frame, cursor, context);
			mbmsBearerDescriptionStruct = mbmsBearerDescriptionStruct_tmp;
		    IeEstimatedSessionDuration estimatedSessionDuration_tmp = new IeEstimatedSessionDuration();
			estimatedSessionDuration_tmp.Decode(frame, cursor, context);
			estimatedSessionDuration = estimatedSessionDuration_tmp;
		    IeMbmsInBandSignalingIndicator mbmsInBandSignalingIndicator_tmp = new IeMbmsInBandSignalingIndicator();
			mbmsInBandSignalingIndicator_tmp.Decode(frame, cursor, context);
			mbmsInBandSignalingIndicator = mbmsInBandSignalingIndicator_tmp;
		
            }
            
        }
    }

}
