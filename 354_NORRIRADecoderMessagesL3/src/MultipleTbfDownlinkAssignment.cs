using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Multiple TBF Downlink Assignment")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GPRS__RRLC_DOWNLINK__MULTIPLE_TBF_DOWNLINK_ASSIGNMENT)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(15, typeof(global::NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class MultipleTbfDownlinkAssignment : GprsRlcMacDownlinkMessage
    {

        #region Construction

        #region CreationMethods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            Message subMessage = null;
            // gather standard identification data
            subMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MultipleTbfDownlinkAssignment));

            return subMessage;
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            Message children = new MultipleTbfDownlinkAssignment(identity, data);
            return children;

        }
        #endregion CreationMethods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleTbfDownlinkAssignment"/> class
        /// </summary>
        /// <param name="identity">Specifies a value from the <see cref="MessageIdentity"/> enumeration indicating the type of this message, as it was identified by the creation methods.</param>
        /// <param name="data">Specifies the <see cref="Frame"/> from which this message was created. May be null if message was loaded from a log or created on-demand.</param>
        protected MultipleTbfDownlinkAssignment(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion Constructors

        #endregion Construction

        #region Properties

        public IePageMode PageMode { get; internal set;}

        public IePersistenceLevelWrapper PersistenceLevel { get; internal set;}

        public IeMultipleTbfDownlinkAssignment_DistributionPart DistPart { get; internal set;}

        #endregion Properties




        #region Methods
        /// <summary>
        /// Called from the <see cref="NORRIRA.Decoder.Framework.DecodedMessage.Decode"/> method after the standard decoding has been done. This method should decode this message either through
        /// <see cref="NORRIRA.DataModel.Message.AddField(Field)"/> or through properties (which will result in automatic creation of fields). All decoding outside of this method will be ignored.
        /// </summary>
        /// <param name="frame">The data being parsed.</param>
        /// <param name="cursor">A buffer as part of the frame to decode from.</param>
        /// <param name="context">Provides additional information for decoding this element.</param>
        override protected internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IePageMode __PageMode = new IePageMode();
                __PageMode.Decode(frame, cursor, context);
                this.PageMode = __PageMode;
            }
            {
                IePersistenceLevelWrapper __PersistenceLevel = new IePersistenceLevelWrapper();
                __PersistenceLevel.Decode(frame, cursor, context);
                this.PersistenceLevel = __PersistenceLevel;
            }
            {
                IeMultipleTbfDownlinkAssignment_DistributionPart __DistPart = new IeMultipleTbfDownlinkAssignment_DistributionPart();
                __DistPart.Decode(frame, cursor, context);
                this.DistPart = __DistPart;
            }
        }
        #endregion Methods



    }
}
