using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region NORRIRA3x
    /// <summary>Compatible messages: GsmGprsRlcMacDownlink</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(5,typeof(GprsRlcMacDownlinkMessage))]
    [Message(MessageIdentity.PACKET_POWER_CONTROL_TIMING_ADVANCE)]
    [DisplayName("Packet Power Control/Timing Advance")]
    public class PacketPowerControlTimingAdvance : GprsRlcMacDownlinkMessage
    {
        #region Identification information
        /// <summary> See <see cref="DecodedMessage.IdentifyMessage"/> for  details.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketPowerControlTimingAdvance));
        }

        /// <summary> See <see cref="DecodedMessage.CreateMessage"/> for  details.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketPowerControlTimingAdvance(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="PacketPowerControlTimingAdvance" /> class.
        /// See the constructor of <see cref="DecodedMessage"/> for more information about parameters.
        /// </summary>
        protected PacketPowerControlTimingAdvance(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
        #region Public IE properties
        /// <summary>
        /// Corresponds to IE: PageMode
        /// </summary>
        public IePageMode PageMode { get; internal set; }

        /// <summary>
        /// Corresponds to IE: AddrInfoPart
        /// </summary>
        public IePacketPowerControlTimingAdvance_AddressInfoPart AddrInfoPart { get; internal set; }
        #endregion

        #region Public message properties

        #endregion

        #region Decoding
        /// <summary> See <see cref="DecodedMessage.DecodeMessage"/> for details.</summary>
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IePageMode ie = new IePageMode();
                ie.Decode(frame, cursor, context);
                this.PageMode = ie;
            }
            {
                IePacketPowerControlTimingAdvance_AddressInfoPart ie = new IePacketPowerControlTimingAdvance_AddressInfoPart();
                ie.Decode(frame, cursor, context);
                this.AddrInfoPart = ie;
            }

        }
        #endregion
    }
    #endregion
}
