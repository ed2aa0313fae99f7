using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using Cursor = NORRIRA.DataModel.Cursor;
using DataFrame = NORRIRA.DataModel.DataFrame;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using Message = NORRIRA.DataModel.Message;
using Frame = NORRIRA.DataModel.Frame;


namespace NORRIRA.Decoder.Messages.Qualcomm {
    /// <summary>
    /// WCDMA specific meta-message containing downlink MAC logical channel information.
    /// </summary>
    [Serializable]
    [ParentMessage(16669, typeof(QualcommWcdmaLogrecordMessage))]
    [MessagePath("Layer 2 Messages;WCDMA")]
    [DisplayName("Downlink MAC Logical Channel")]
    [Message(MessageIdentity.MobileWcdmaLogrecord16669)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommDownlinkMacLogicalChannel : QualcommWcdmaLogrecordMessage {
        #region Constructors
        /// <summary>
        /// Constructs a decoded message from the given params. Normally this is used when a derrived class is overriding
        /// the <see cref="Message.IdentifyMessage(MessageIdentification.HierarchyManager, DataModel.Cursor, DataModel.Frame, MessageIdentification.MessageIdentificationContext)"/> function.
        /// </summary>
        /// <param name="manager">The hierarchy manager</param>
        /// <param name="cursor">the cursor</param>
        /// <param name="data">the raw data frame being identified</param>
        /// <param name="context">the identification context</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                 MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof (QualcommDownlinkMacLogicalChannel));
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the <see cref="MessageDecoder.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommDownlinkMacLogicalChannel(identity, data);
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the DerivedType's version of the <see cref="Message.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// function.
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected QualcommDownlinkMacLogicalChannel(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #endregion
        #region privates
        private ReadOnlyCollection<IeDlMacLogical_TransCh> m_dlMacLogicalArray;
        #endregion
        #region Property declarations
        /// <summary>
        /// Gets the Number TrChan value from the message
        /// </summary>
        public byte NumTrChan { get; internal set; }
        /// <summary>
        /// Gets the Ciph Mode value from the message
        /// </summary>
        public byte CiphMode { get; internal set; }
        /// <summary>
        /// Gets the Ciph Id value from the message
        /// </summary>
        public byte CiphId { get; internal set; }
        /// <summary>
        /// Gets the Hfn Tm value from the message
        /// </summary>
        public uint HfnTm { get; internal set; }
        /// <summary>
        /// Gets the value of the Dl Mac Logical Array, which contains bits per tbsize per logicalchannel data per transportchannel
        /// </summary>
        public ReadOnlyCollection<IeDlMacLogical_TransCh> DlMacLogicalArray {
            get { return m_dlMacLogicalArray ?? (m_dlMacLogicalArray = new ReadOnlyCollection<IeDlMacLogical_TransCh>(new List<IeDlMacLogical_TransCh>())); }
            internal set { m_dlMacLogicalArray = value; }
        }
        #endregion
        #region DecodeMessage
        /// <summary>
        /// Decodes the information for this message (overrides base)
        /// </summary>
        /// <param name="frame">the data frame</param>
        /// <param name="cursor">the cursor within the data frame</param>
        /// <param name="context">A context for updating warnings etc</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);

      NumTrChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (NumTrChan > 8)
        context.AddRangeFaultWarning(Properties.Resources.DetenumluoExceedsMaximum, NumTrChan, Properties.Resources.tfvbuDetenumluo, cursor.BitPosition - 8, cursor.BitPosition - 1);

      CiphMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (CiphMode > 1)
        context.AddRangeFaultWarning(Properties.Resources.DecipherModeSbypc, CiphMode, Properties.Resources.vhbifDecipherMode, cursor.BitPosition - 8, cursor.BitPosition - 1);

      CiphId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (CiphId > 3) {
        context.AddRangeFaultWarning(Properties.Resources.DetciphrionIdYnpnq, CiphId, Properties.Resources.adwncDetciphrionId, cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      HfnTm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      var ieDlMacLogicalList = new List<IeDlMacLogical_TransCh>(((int)NumTrChan > 8) ? 8 : NumTrChan);
      for (var i = 0; i < 8; ++i) {
        if ((i >= NumTrChan) || (cursor.BitsLeft <= 71))
          break;
        var ieObject = new IeDlMacLogical_TransCh();
        ieObject.Decode(frame, cursor, context);
        ieDlMacLogicalList.Add(ieObject);
      }
      DlMacLogicalArray = new ReadOnlyCollection<IeDlMacLogical_TransCh>(ieDlMacLogicalList);
        }
    }
    #endregion
}
