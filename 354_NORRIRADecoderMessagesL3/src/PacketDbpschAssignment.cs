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
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(14,typeof(GprsRlcMacDownlinkMessage))]
    [Message(MessageIdentity.PACKET_DBPSCH_ASSIGNMENT)]
    [DisplayName("Packet DBPSCH Assignment")]
    public class PacketDbpschAssignment: GprsRlcMacDownlinkMessage
    {
        #region Identification information
        /// <summary> See <see cref="DecodedMessage.IdentifyMessage"/> for  details.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketDbpschAssignment));
        }

        /// <summary> See <see cref="DecodedMessage.CreateMessage"/> for  details.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketDbpschAssignment(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="PacketDbpschAssignment" /> class.
        /// See the constructor of <see cref="DecodedMessage"/> for more information about parameters.
        /// </summary>
        protected PacketDbpschAssignment(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
    #region Public IE properties

    /// <summary>
    /// Corresponds to IE: PageMode
    /// </summary>
    public IePageMode PageMode { get; internal set; }

    /// <summary>
    /// Corresponds to IE: PersistenceLevel
    /// </summary>
    public IePersistenceLevelWrapper PersistenceLevel { get; internal set; }

    /// <summary>
    /// Corresponds to choice option: globalTfi
    /// </summary>
    public IeGlobalTFI OptionalglobalTfi { get; internal set; }

    /// <summary>
    /// Corresponds to choice option: NOT_TFI
    /// </summary>
    public PacketDbpschAssignment.TagNOT_TFI OptionalNOT_TFI { get; internal set; }

    /// <summary>
    /// Corresponds to IE: contents
    /// </summary>
    public IePacketDbpschAssignment_NonDistributionPart Optionalcontents { get; internal set; }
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
                IePersistenceLevelWrapper ie = new IePersistenceLevelWrapper();
                ie.Decode(frame, cursor, context);
                this.PersistenceLevel = ie;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) // globalTfi
            {
                IeGlobalTFI ie = new IeGlobalTFI();
                ie.Decode(frame, cursor, context);
                this.OptionalglobalTfi = ie;
            }
            else // NOT_TFI
            {
                PacketDbpschAssignment.TagNOT_TFI tag = new PacketDbpschAssignment.TagNOT_TFI();
                tag.Decode(frame, cursor, context);
                this.OptionalNOT_TFI = tag;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) // contents
            {
                IePacketDbpschAssignment_NonDistributionPart ie = new IePacketDbpschAssignment_NonDistributionPart();
                ie.Decode(frame, cursor, context);
                this.Optionalcontents = ie;
            }

        }
        #endregion
        #region Member Classes
        /// <summary>
        /// Corresponds to choice option in: NOT_TFI
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOT_TFI
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) // G_RNTI
                {
                    IeG_RNTI ie = new IeG_RNTI();
                    ie.Decode(frame, cursor, context);
                    this.Optionalgrnti =  ie;
                }
                else // PRR
                {
                    IePacketRequestReference ie = new IePacketRequestReference();
                    ie.Decode(frame, cursor, context);
                    this.Optionalprr =  ie;
                }
            }

            /// <summary>
            /// Corresponds to choice option: G-RNTI
            /// </summary>
            public IeG_RNTI Optionalgrnti { get; internal set; }
            /// <summary>
            /// Corresponds to choice option: PRR
            /// </summary>
            public IePacketRequestReference Optionalprr { get; internal set; }
        }
        #endregion

    }
    #endregion
}
