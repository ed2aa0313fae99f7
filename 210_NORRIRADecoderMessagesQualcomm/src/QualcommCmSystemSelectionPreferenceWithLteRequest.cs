using System;
using System.Linq;
using System.Text;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MsgIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This message downloads the mobile system selection preference parameters associated with a system
    /// selection service domain, system preference and system mode.  If system preference is either
    /// SD_WILDCARD or NO_CHANGE_SYS, no change will be made on system preference.
    /// If system mode is either SD_SS_MODE_WILDCARD or NO_CHANGE_MODE, no change will be made on mode
    /// preference.
    /// 
    /// Response functions should be used by the phone to determine if modifying the system preference
    /// and mode preference was allowed.
    /// 
    /// Parameters for this command are not saved once the phone is power cycled.
    /// 
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] {
            15,
            40}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Message(MessageIdentity.QualcommCmSystemSelectionPreferenceWithLteRequest)]
    [DisplayName("CM System Selection Preference Request")]
    [MessagePath(@"Debug;Qualcomm;Generic")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class QualcommCmSystemSelectionPreferenceWithLteRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommCmSystemSelectionPreferenceWithLteRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private QualcommCmNetworkSelectionModePreference m_NetworkSelectionModePreference;
        private QualcommCmModePreference m_ModePreference;
        public override bool Internal
        {
          get
            {
              return true;
            }
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="manager">Hierarchy manager for this message.</param>
        /// <param name="cursor">Cursor into the stream of data.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <param name="context">Decoding context for this message.</param>
        /// <returns>Describes derived message type that was identified and parsed.</returns>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommCmSystemSelectionPreferenceWithLteRequest));
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <returns></returns>
        protected static DataModel.Message CreateMessage(MsgIdentity identity, Frame data)
        {
          return new QualcommCmSystemSelectionPreferenceWithLteRequest(identity, data);
        }
        public QualcommCmNetworkSelectionModePreference NetworkSelectionModePreference
        {
          get
            {
              return this.m_NetworkSelectionModePreference;
            }
            internal set
            {
              this.m_NetworkSelectionModePreference = value;
            }
        }
        public QualcommCmModePreference ModePreference
        {
          get
            {
              return this.m_ModePreference;
            }
            internal set
            {
              this.m_ModePreference = value;
            }
        }
        /// <summary>
        /// Parses the complete message into its component fields.
        /// </summary>
        /// <param name="frame">The complete data for the message.</param>
        /// <param name="cursor">The current location within the data.</param>
        /// <param name="context">A collection of information created during decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          base.DecodeMessage(frame, cursor, context);
          // Field: NetworkSelectionModePreference
    long NetworkSelectionModePreferenceValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        NetworkSelectionModePreference = (QualcommCmNetworkSelectionModePreference)NetworkSelectionModePreferenceValue;
        cursor.Move(24);
          // Field: ModePreference
    long ModePreferenceValue = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
        ModePreference = (QualcommCmModePreference)ModePreferenceValue;
        cursor.Move(192);
        }
    }
}
