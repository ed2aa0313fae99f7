/*
 * Declares a settings object whose properties each wrap one typed item kept in the base class's
 * string-keyed indexer, so no value lives in a field of this class. Each getter casts the stored
 * object to the property's own item type, and each setter writes the value back under a key built
 * from the prefix TvpModeReportsDtp plus the property name. Component-model attributes put every
 * property in one localized category with its own localized name and description, and make it
 * visible to designers such as PropertyGrid. UserScopedSetting on each property and the
 * class-level SettingsProvider attribute send persistence through PersistentSettingsProvider.
 * Instances come from a default constructor, from one that hands an instance identity to the base,
 * or from serialization data.
 */
using System;
using System.Runtime.Serialization;
using System.Configuration;

using NORRIRA.Equipment.EMP.Settings.PropertyItem;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using System.ComponentModel;
namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// TV Preview Dtp
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpModeReportsDtpSettings : ProbeSettingsBase
    {
        #region -- Constuctor --

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpModeReportsDtpSettings"/> class.
        /// </summary>
        public TvpModeReportsDtpSettings()
        {
        }

        #endregion

        #region -- Constructor --
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpModeReportsDtpSettings"/> class with the specified instance identity.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public TvpModeReportsDtpSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #endregion

        #region -- Methods --

        /// <summary>
        /// Overrides object.ToString, so formatting an instance as text yields nothing instead of
        /// the type name that the default implementation returns.
        /// </summary>
        public override string ToString()
        {
            // The result is string.Empty and not null, so callers that concatenate it or read its
            // Length need no null check.
            return string.Empty;
        }

        #endregion

        #region Mtsi

        #region MtsiUserAgentOnMTInviteReceived

        /// <summary>
        /// Every property below passes the same category key, resolved against the Resources alias,
        /// so they all fall into one group. Display-name and description keys are resolved against
        /// TvpModeReportsDtpResources and follow the pattern property name plus Name or
        /// Description. They are plain literals, so renaming the property leaves them unchanged.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiUserAgentOnMTInviteReceivedName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiUserAgentOnMTInviteReceivedDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiUserAgentOnMTInviteReceivedItem MtsiUserAgentOnMTInviteReceived
        {
            // The key is the prefix TvpModeReportsDtp joined to the property name, for example
            // MtsiUserAgentOnMTInviteReceived gives
            // "TvpModeReportsDtpMtsiUserAgentOnMTInviteReceived". The explicit cast throws
            // InvalidCastException if the stored object is of another type.
            get { return (TvpModeReportsDtpMtsiUserAgentOnMTInviteReceivedItem)this["TvpModeReportsDtpMtsiUserAgentOnMTInviteReceived"]; }
            // This literal must match the getter's character for character. If only one side is
            // edited, writes go to an entry that reads never look at.
            set { this["TvpModeReportsDtpMtsiUserAgentOnMTInviteReceived"] = value; }
        }
        #endregion


        #region MtsiUserAgentRegisterOnError

        /// <summary>
        /// Browsable(true) keeps the property listed in designers such as PropertyGrid.
        /// NotifyParentProperty(true) marks a change to it as one that is reported to the parent
        /// property. UserScopedSetting places the value in per-user scope.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiUserAgentRegisterOnErrorName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiUserAgentRegisterOnErrorDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiUserAgentRegisterOnErrorItem MtsiUserAgentRegisterOnError
        {
            // With no backing field, every read goes to the base store, so any value assigned
            // elsewhere through the same key shows up here at once.
            get { return (TvpModeReportsDtpMtsiUserAgentRegisterOnErrorItem)this["TvpModeReportsDtpMtsiUserAgentRegisterOnError"]; }
            // A null value is handed straight to the indexer; how it is stored or defaulted is
            // decided by the base class and its provider.
            set { this["TvpModeReportsDtpMtsiUserAgentRegisterOnError"] = value; }
        }
        #endregion

        #region MtsiUserAgentRegisterOnSuccess

        /// <summary>
        /// The attribute set matches the one on MtsiUserAgentRegisterOnError, so in a grid both
        /// rows share the category and differ only in their name and description keys.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiUserAgentRegisterOnSuccessName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiUserAgentRegisterOnSuccessDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiUserAgentRegisterOnSuccessItem MtsiUserAgentRegisterOnSuccess
        {
            // Key traced: prefix TvpModeReportsDtp plus MtsiUserAgentRegisterOnSuccess gives the
            // literal used here and in the setter below.
            get { return (TvpModeReportsDtpMtsiUserAgentRegisterOnSuccessItem)this["TvpModeReportsDtpMtsiUserAgentRegisterOnSuccess"]; }
            // The value is stored as an object in the base store and is cast back only when it is
            // read through the getter.
            set { this["TvpModeReportsDtpMtsiUserAgentRegisterOnSuccess"] = value; }
        }
        #endregion

        #region MtsiSessionOnMTInviteError

        /// <summary>
        /// The display-name key is MtsiSessionOnMTInviteErrorName and the description key is
        /// MtsiSessionOnMTInviteErrorDescription, both looked up against
        /// TvpModeReportsDtpResources.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionOnMTInviteErrorName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionOnMTInviteErrorDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem MtsiSessionOnMTInviteError
        {
            // The cast target TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem must be the type
            // actually held under this key, or reading the property throws.
            get { return (TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem)this["TvpModeReportsDtpMtsiSessionOnMTInviteError"]; }
            // The setter runs no validation or conversion of its own, so any check on the assigned
            // item has to happen in the base or in the item type.
            set { this["TvpModeReportsDtpMtsiSessionOnMTInviteError"] = value; }
        }
        #endregion

        #region MtsiSessionOnMTInviteSuccess

        /// <summary>
        /// This is one of a run of invite-outcome properties that differ only in their keys and
        /// item types, so a new one can be added by repeating the pattern with its own literals.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionOnMTInviteSuccessName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionOnMTInviteSuccessDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem MtsiSessionOnMTInviteSuccess
        {
            // The item type name follows the pattern TvpModeReportsDtp plus property name plus
            // Item, here TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem.
            get { return (TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem)this["TvpModeReportsDtpMtsiSessionOnMTInviteSuccess"]; }
            // The setter shares the key with the getter, so reading the property straight after
            // setting it returns the assigned item if the store keeps it.
            set { this["TvpModeReportsDtpMtsiSessionOnMTInviteSuccess"] = value; }
        }
        #endregion

        #region MtsiSessionOnMTMediaUpdated
        /// <summary>
        /// Unlike its neighbours, this property carries no NotifyParentProperty attribute, so a
        /// designer gets no parent-notification flag from it. It is still browsable and
        /// user-scoped.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionOnMTMediaUpdatedName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionOnMTMediaUpdatedDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionOnMTMediaUpdatedItem MtsiSessionOnMTMediaUpdated
        {
            // The key "TvpModeReportsDtpMtsiSessionOnMTMediaUpdated" is the prefix plus the
            // property name, following the same rule as the other keys.
            get { return (TvpModeReportsDtpMtsiSessionOnMTMediaUpdatedItem)this["TvpModeReportsDtpMtsiSessionOnMTMediaUpdated"]; }
            // The write goes through the same base indexer as the read, so no separate save step
            // exists in this class.
            set { this["TvpModeReportsDtpMtsiSessionOnMTMediaUpdated"] = value; }
        }
        #endregion

        #region MtsiSessionMOInviteOnError

        /// <summary>
        /// NotifyParentProperty is present again here, as it is for the other invite and disconnect
        /// outcome properties.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOInviteOnErrorName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOInviteOnErrorDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOInviteOnErrorItem MtsiSessionMOInviteOnError
        {
            // The property name places On after Invite (MOInviteOnError), and the key copies that
            // order exactly, so searching for the key by reordering words will not find it.
            get { return (TvpModeReportsDtpMtsiSessionMOInviteOnErrorItem)this["TvpModeReportsDtpMtsiSessionMOInviteOnError"]; }
            // Same literal as the getter; changing it moves the value to a new entry in the store.
            set { this["TvpModeReportsDtpMtsiSessionMOInviteOnError"] = value; }
        }
        #endregion


        #region MtsiSessionMOInviteOnSuccess

        /// <summary>
        /// The category key TvpModeReportsDtpName is resolved against Resources, not against
        /// TvpModeReportsDtpResources, so the group title comes from the part-wide resource class.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOInviteOnSuccessName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOInviteOnSuccessDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem MtsiSessionMOInviteOnSuccess
        {
            // A stored object of another type makes this cast throw InvalidCastException when the
            // property is read, not when it is assigned.
            get { return (TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem)this["TvpModeReportsDtpMtsiSessionMOInviteOnSuccess"]; }
            // The compiler checks the assigned value against
            // TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem, so only that type can be written
            // through this setter.
            set { this["TvpModeReportsDtpMtsiSessionMOInviteOnSuccess"] = value; }
        }
        #endregion
        #region MtsiSessionMODisconnectOnError

        /// <summary>
        /// The name and description keys are MtsiSessionMODisconnectOnErrorName and
        /// MtsiSessionMODisconnectOnErrorDescription; they must exist in TvpModeReportsDtpResources
        /// for the grid to show localized text.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMODisconnectOnErrorName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMODisconnectOnErrorDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMODisconnectOnErrorItem MtsiSessionMODisconnectOnError
        {
            // The key "TvpModeReportsDtpMtsiSessionMODisconnectOnError" is distinct from every
            // other key here, so this item is stored apart from the invite items.
            get { return (TvpModeReportsDtpMtsiSessionMODisconnectOnErrorItem)this["TvpModeReportsDtpMtsiSessionMODisconnectOnError"]; }
            // The write replaces whatever the store held under this key; it does not merge with
            // the previous item.
            set { this["TvpModeReportsDtpMtsiSessionMODisconnectOnError"] = value; }
        }
        #endregion

        #region MtsiSessionMODisconnectOnSuccess

        /// <summary>
        /// The attributes match MtsiSessionMODisconnectOnError, so the error and success pair show
        /// up side by side in one category.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMODisconnectOnSuccessName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMODisconnectOnSuccessDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMODisconnectOnSuccessItem MtsiSessionMODisconnectOnSuccess
        {
            // The key is the prefix followed by MtsiSessionMODisconnectOnSuccess; both accessors
            // use it.
            get { return (TvpModeReportsDtpMtsiSessionMODisconnectOnSuccessItem)this["TvpModeReportsDtpMtsiSessionMODisconnectOnSuccess"]; }
            // Like every setter here, it hands the value to the base indexer and adds no logic of
            // its own.
            set { this["TvpModeReportsDtpMtsiSessionMODisconnectOnSuccess"] = value; }
        }
        #endregion

        #region MtsiSessionMOInviteOnDiverted

        /// <summary>
        /// This property uses the same attribute set as the other MOInvite properties and differs
        /// only in its resource keys.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOInviteOnDivertedName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOInviteOnDivertedDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem MtsiSessionMOInviteOnDiverted
        {
            // The cast target is TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem; it has to
            // match what the store holds under "TvpModeReportsDtpMtsiSessionMOInviteOnDiverted".
            get { return (TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem)this["TvpModeReportsDtpMtsiSessionMOInviteOnDiverted"]; }
            // Keep the setter's literal identical to the getter's so that reads and writes meet in
            // one entry.
            set { this["TvpModeReportsDtpMtsiSessionMOInviteOnDiverted"] = value; }
        }
        #endregion

        #region MtsiSessionMOInviteOnProgress

        /// <summary>
        /// The name key MtsiSessionMOInviteOnProgressName and the description key
        /// MtsiSessionMOInviteOnProgressDescription are both looked up against
        /// TvpModeReportsDtpResources.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOInviteOnProgressName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOInviteOnProgressDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOInviteOnProgressItem MtsiSessionMOInviteOnProgress
        {
            // Every read goes to the base store, so the returned item is whatever is stored under
            // this key at the moment of the call.
            get { return (TvpModeReportsDtpMtsiSessionMOInviteOnProgressItem)this["TvpModeReportsDtpMtsiSessionMOInviteOnProgress"]; }
            // Writing through this key touches only this entry, and no other property is affected.
            set { this["TvpModeReportsDtpMtsiSessionMOInviteOnProgress"] = value; }
        }
        #endregion


        #region MtsiSessionMOInviteOnRinging

        /// <summary>
        /// Ringing appears twice here, for invite and for update, and each has its own keys, so the
        /// two are configured separately.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOInviteOnRingingName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOInviteOnRingingDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOInviteOnRingingItem MtsiSessionMOInviteOnRinging
        {
            // Key traced: TvpModeReportsDtp plus MtsiSessionMOInviteOnRinging gives the literal
            // used by both accessors.
            get { return (TvpModeReportsDtpMtsiSessionMOInviteOnRingingItem)this["TvpModeReportsDtpMtsiSessionMOInviteOnRinging"]; }
            // Same literal as the getter; a mismatch would leave reads returning what the store
            // keeps for an entry that is never written.
            set { this["TvpModeReportsDtpMtsiSessionMOInviteOnRinging"] = value; }
        }
        #endregion


        #region MtsiSessionMOUpdateOnRinging

        /// <summary>
        /// The update properties keep NotifyParentProperty like the invite ones, so they raise the
        /// same designer notification flag.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOUpdateOnRingingName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOUpdateOnRingingDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOUpdateOnRingingItem MtsiSessionMOUpdateOnRinging
        {
            // This property is MtsiSessionMOUpdateOnRinging, not MtsiSessionMOInviteOnRinging, and
            // the keys differ in the same way, so the two cannot be swapped by mistake without
            // changing the literal.
            get { return (TvpModeReportsDtpMtsiSessionMOUpdateOnRingingItem)this["TvpModeReportsDtpMtsiSessionMOUpdateOnRinging"]; }
            // The value goes to the base store unchanged.
            set { this["TvpModeReportsDtpMtsiSessionMOUpdateOnRinging"] = value; }
        }
        #endregion

        #region MtsiSessionMOUpdateOnSuccess

        /// <summary>
        /// The name and description keys end with MtsiSessionMOUpdateOnSuccess, followed by Name or
        /// Description.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionMOUpdateOnSuccessName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionMOUpdateOnSuccessDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionMOUpdateOnSuccessItem MtsiSessionMOUpdateOnSuccess
        {
            // The cast fails with InvalidCastException if another item type was stored under
            // "TvpModeReportsDtpMtsiSessionMOUpdateOnSuccess".
            get { return (TvpModeReportsDtpMtsiSessionMOUpdateOnSuccessItem)this["TvpModeReportsDtpMtsiSessionMOUpdateOnSuccess"]; }
            // The setter has no guard, so assigning any instance of the item type overwrites the
            // stored one.
            set { this["TvpModeReportsDtpMtsiSessionMOUpdateOnSuccess"] = value; }
        }
        #endregion

        #region MtsiSessionOnStartResourceReservation

        /// <summary>
        /// The same attributes as the session outcome properties put resource reservation in the
        /// one shared category.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionOnStartResourceReservationName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionOnStartResourceReservationDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionOnStartResourceReservationItem MtsiSessionOnStartResourceReservation
        {
            // The key is the prefix plus MtsiSessionOnStartResourceReservation; it is the longest
            // key here and must be copied exactly in both accessors.
            get { return (TvpModeReportsDtpMtsiSessionOnStartResourceReservationItem)this["TvpModeReportsDtpMtsiSessionOnStartResourceReservation"]; }
            // The setter writes through the same indexer and key as the getter.
            set { this["TvpModeReportsDtpMtsiSessionOnStartResourceReservation"] = value; }
        }
        #endregion

        #region MtsiSessionOnDisconnected

        /// <summary>
        /// This is the last of the Mtsi properties that share NotifyParentProperty before the
        /// message and state items begin.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtsiSessionOnDisconnectedName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtsiSessionOnDisconnectedDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtsiSessionOnDisconnectedItem MtsiSessionOnDisconnected
        {
            // The cast target TvpModeReportsDtpMtsiSessionOnDisconnectedItem is the type a read
            // expects to find under this key.
            get { return (TvpModeReportsDtpMtsiSessionOnDisconnectedItem)this["TvpModeReportsDtpMtsiSessionOnDisconnected"]; }
            // The assignment lands under "TvpModeReportsDtpMtsiSessionOnDisconnected"; no other
            // entry changes.
            set { this["TvpModeReportsDtpMtsiSessionOnDisconnected"] = value; }
        }
        #endregion



        #region TvpSipMessage

        /// <summary>
        /// This property keeps NotifyParentProperty, unlike several of the protocol state and event
        /// items that follow.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("TvpSipMessageName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("TvpSipMessageDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpTvpSipMessageItem TvpSipMessage
        {
            // The key is the prefix TvpModeReportsDtp plus TvpSipMessage, so the stored key
            // contains Tvp twice.
            get { return (TvpModeReportsDtpTvpSipMessageItem)this["TvpModeReportsDtpTvpSipMessage"]; }
            // Same literal as the getter; renaming the property does not change it.
            set { this["TvpModeReportsDtpTvpSipMessage"] = value; }
        }
        #endregion

        #region TvpPMmProtocolSipMessage

        /// <summary>
        /// The display-name key TvpPMmProtocolSipMessageName is a literal; if the resource class
        /// has no such entry, the attribute has nothing to resolve.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("TvpPMmProtocolSipMessageName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("TvpPMmProtocolSipMessageDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpTvpPMmProtocolSipMessageItem TvpPMmProtocolSipMessage
        {
            // The key repeats the property name exactly, including the capital P and M in
            // TvpPMmProtocolSipMessage.
            get { return (TvpModeReportsDtpTvpPMmProtocolSipMessageItem)this["TvpModeReportsDtpTvpPMmProtocolSipMessage"]; }
            // The write goes to the base store under the same key the getter reads.
            set { this["TvpModeReportsDtpTvpPMmProtocolSipMessage"] = value; }
        }
        #endregion


        #region MmProtocolSipSessionState

        /// <summary>
        /// From here on, several properties carry no NotifyParentProperty attribute; they are still
        /// browsable and user-scoped.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MmProtocolSipSessionStateName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MmProtocolSipSessionStateDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMmProtocolSipSessionStateItem MmProtocolSipSessionState
        {
            // The cast target TvpModeReportsDtpMmProtocolSipSessionStateItem must match the stored
            // type, or reads throw.
            get { return (TvpModeReportsDtpMmProtocolSipSessionStateItem)this["TvpModeReportsDtpMmProtocolSipSessionState"]; }
            // The setter overwrites the entry under "TvpModeReportsDtpMmProtocolSipSessionState".
            set { this["TvpModeReportsDtpMmProtocolSipSessionState"] = value; }
        }
        #endregion
        #region MmProtocolSipSessionEvent

        /// <summary>
        /// The attribute set matches MmProtocolSipSessionState, so the state and event pair look
        /// alike in a designer.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MmProtocolSipSessionEventName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MmProtocolSipSessionEventDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMmProtocolSipSessionEventItem MmProtocolSipSessionEvent
        {
            // Key traced: the prefix plus MmProtocolSipSessionEvent.
            get { return (TvpModeReportsDtpMmProtocolSipSessionEventItem)this["TvpModeReportsDtpMmProtocolSipSessionEvent"]; }
            // There is no change notification in this class beyond whatever the base indexer
            // provides.
            set { this["TvpModeReportsDtpMmProtocolSipSessionEvent"] = value; }
        }
        #endregion


        #region MtrScanReport

        /// <summary>
        /// There is no NotifyParentProperty here; the name and description keys are
        /// MtrScanReportName and MtrScanReportDescription.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtrScanReportName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtrScanReportDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtrScanReportItem MtrScanReport
        {
            // A read returns the object held under "TvpModeReportsDtpMtrScanReport", cast to
            // TvpModeReportsDtpMtrScanReportItem.
            get { return (TvpModeReportsDtpMtrScanReportItem)this["TvpModeReportsDtpMtrScanReport"]; }
            // The setter writes to the same key as the getter.
            set { this["TvpModeReportsDtpMtrScanReport"] = value; }
        }
        #endregion


        #region MtrState

        /// <summary>
        /// MtrState, MtrEvent and MtrScanReport share the same attribute set without
        /// NotifyParentProperty.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtrStateName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtrStateDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtrStateItem MtrState
        {
            // The key is the prefix plus MtrState; a wrong stored type throws at this cast.
            get { return (TvpModeReportsDtpMtrStateItem)this["TvpModeReportsDtpMtrState"]; }
            // Same literal as the getter, so writes and reads use one entry.
            set { this["TvpModeReportsDtpMtrState"] = value; }
        }
        #endregion

        #region MtrEvent

        /// <summary>
        /// The event item's name and description keys end with MtrEvent, followed by Name or
        /// Description.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtrEventName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtrEventDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtrEventItem MtrEvent
        {
            // The cast targets TvpModeReportsDtpMtrEventItem.
            get { return (TvpModeReportsDtpMtrEventItem)this["TvpModeReportsDtpMtrEvent"]; }
            // The value is stored as given; this class does no copying or conversion.
            set { this["TvpModeReportsDtpMtrEvent"] = value; }
        }
        #endregion





        #region MultimediaRtpEvent

        /// <summary>
        /// NotifyParentProperty returns here for MultimediaRtpEvent, while RtpInformation below
        /// does without it.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MultimediaRtpEventName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MultimediaRtpEventDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMultimediaRtpEventItem MultimediaRtpEvent
        {
            // The key is the prefix plus MultimediaRtpEvent, and both accessors must keep it the
            // same.
            get { return (TvpModeReportsDtpMultimediaRtpEventItem)this["TvpModeReportsDtpMultimediaRtpEvent"]; }
            // The setter replaces the stored item under this key.
            set { this["TvpModeReportsDtpMultimediaRtpEvent"] = value; }
        }
        #endregion

        #region RtpInformation

        /// <summary>
        /// This property carries no NotifyParentProperty; it is still browsable and stored per
        /// user.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("RtpInformationName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("RtpInformationDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpRtpInformationItem RtpInformation
        {
            // The cast targets TvpModeReportsDtpRtpInformationItem.
            get { return (TvpModeReportsDtpRtpInformationItem)this["TvpModeReportsDtpRtpInformation"]; }
            // The write goes under "TvpModeReportsDtpRtpInformation".
            set { this["TvpModeReportsDtpRtpInformation"] = value; }
        }
        #endregion

        #region MmProtocolStreamingRtspMessage

        /// <summary>
        /// The name key MmProtocolStreamingRtspMessageName follows the property-name-plus-Name
        /// pattern.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MmProtocolStreamingRtspMessageName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MmProtocolStreamingRtspMessageDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMmProtocolStreamingRtspMessageItem MmProtocolStreamingRtspMessage
        {
            // The key is the prefix plus MmProtocolStreamingRtspMessage; a stored object of
            // another type makes this cast throw.
            get { return (TvpModeReportsDtpMmProtocolStreamingRtspMessageItem)this["TvpModeReportsDtpMmProtocolStreamingRtspMessage"]; }
            // Same literal as the getter.
            set { this["TvpModeReportsDtpMmProtocolStreamingRtspMessage"] = value; }
        }
        #endregion

        #region MmProtocolSdpInformation

        /// <summary>
        /// Like the other MmProtocol information items, this one carries no NotifyParentProperty.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MmProtocolSdpInformationName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MmProtocolSdpInformationDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMmProtocolSdpInformationItem MmProtocolSdpInformation
        {
            // The cast targets TvpModeReportsDtpMmProtocolSdpInformationItem.
            get { return (TvpModeReportsDtpMmProtocolSdpInformationItem)this["TvpModeReportsDtpMmProtocolSdpInformation"]; }
            // The setter writes to "TvpModeReportsDtpMmProtocolSdpInformation".
            set { this["TvpModeReportsDtpMmProtocolSdpInformation"] = value; }
        }
        #endregion





        #region MmProtocolStreamingAndMtvState

        /// <summary>
        /// The state and event pair for streaming and Mtv share one attribute set without
        /// NotifyParentProperty.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MmProtocolStreamingAndMtvStateName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MmProtocolStreamingAndMtvStateDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMmProtocolStreamingAndMtvStateItem MmProtocolStreamingAndMtvState
        {
            // Key traced: the prefix plus MmProtocolStreamingAndMtvState.
            get { return (TvpModeReportsDtpMmProtocolStreamingAndMtvStateItem)this["TvpModeReportsDtpMmProtocolStreamingAndMtvState"]; }
            // The write uses the getter's literal exactly.
            set { this["TvpModeReportsDtpMmProtocolStreamingAndMtvState"] = value; }
        }
        #endregion

        #region MmProtocolStreamingAndMtvEvent

        /// <summary>
        /// The description key MmProtocolStreamingAndMtvEventDescription is looked up against
        /// TvpModeReportsDtpResources.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MmProtocolStreamingAndMtvEventName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MmProtocolStreamingAndMtvEventDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem MmProtocolStreamingAndMtvEvent
        {
            // The cast targets TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem.
            get { return (TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem)this["TvpModeReportsDtpMmProtocolStreamingAndMtvEvent"]; }
            // The value replaces any item stored under this key.
            set { this["TvpModeReportsDtpMmProtocolStreamingAndMtvEvent"] = value; }
        }
        #endregion




        #region MtvBootstrappingAndEsgStatus

        /// <summary>
        /// The Mtv status and event properties carry no NotifyParentProperty.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtvBootstrappingAndEsgStatusName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtvBootstrappingAndEsgStatusDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtvBootstrappingAndEsgStatusItem MtvBootstrappingAndEsgStatus
        {
            // The key is the prefix plus MtvBootstrappingAndEsgStatus.
            get { return (TvpModeReportsDtpMtvBootstrappingAndEsgStatusItem)this["TvpModeReportsDtpMtvBootstrappingAndEsgStatus"]; }
            // Same literal as the getter.
            set { this["TvpModeReportsDtpMtvBootstrappingAndEsgStatus"] = value; }
        }
        #endregion

        #region MtvEsgElementsStatus

        /// <summary>
        /// The name and description keys end with MtvEsgElementsStatus, followed by Name or
        /// Description.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtvEsgElementsStatusName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtvEsgElementsStatusDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtvEsgElementsStatusItem MtvEsgElementsStatus
        {
            // The cast targets TvpModeReportsDtpMtvEsgElementsStatusItem.
            get { return (TvpModeReportsDtpMtvEsgElementsStatusItem)this["TvpModeReportsDtpMtvEsgElementsStatus"]; }
            // The setter writes under "TvpModeReportsDtpMtvEsgElementsStatus".
            set { this["TvpModeReportsDtpMtvEsgElementsStatus"] = value; }
        }
        #endregion

        #region MtvEsgEvent

        /// <summary>
        /// This is the last property in the file without NotifyParentProperty; all properties after
        /// it carry the attribute.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("MtvEsgEventName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("MtvEsgEventDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpMtvEsgEventItem MtvEsgEvent
        {
            // Key traced: the prefix plus MtvEsgEvent.
            get { return (TvpModeReportsDtpMtvEsgEventItem)this["TvpModeReportsDtpMtvEsgEvent"]; }
            // Same literal as the getter.
            set { this["TvpModeReportsDtpMtvEsgEvent"] = value; }
        }
        #endregion





        #region OnPlayerStoppedCause

        /// <summary>
        /// NotifyParentProperty is present again, as on every property from here to the end of the
        /// class.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("OnPlayerStoppedCauseName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("OnPlayerStoppedCauseDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpOnPlayerStoppedCauseItem OnPlayerStoppedCause
        {
            // The cast targets TvpModeReportsDtpOnPlayerStoppedCauseItem under key
            // "TvpModeReportsDtpOnPlayerStoppedCause".
            get { return (TvpModeReportsDtpOnPlayerStoppedCauseItem)this["TvpModeReportsDtpOnPlayerStoppedCause"]; }
            // The setter stores the item as given under the same key.
            set { this["TvpModeReportsDtpOnPlayerStoppedCause"] = value; }
        }
        #endregion






        #region InternetConnectionStatus

        /// <summary>
        /// The connection status and event pair share the full attribute set, including
        /// NotifyParentProperty.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("InternetConnectionStatusName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("InternetConnectionStatusDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpInternetConnectionStatusItem InternetConnectionStatus
        {
            // The key is the prefix plus InternetConnectionStatus.
            get { return (TvpModeReportsDtpInternetConnectionStatusItem)this["TvpModeReportsDtpInternetConnectionStatus"]; }
            // Same literal as the getter.
            set { this["TvpModeReportsDtpInternetConnectionStatus"] = value; }
        }
        #endregion

        #region InternetConnectionEvent

        /// <summary>
        /// The name and description keys end with InternetConnectionEvent, followed by Name or
        /// Description.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("InternetConnectionEventName", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("InternetConnectionEventDescription", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpInternetConnectionEventItem InternetConnectionEvent
        {
            // The cast targets TvpModeReportsDtpInternetConnectionEventItem.
            get { return (TvpModeReportsDtpInternetConnectionEventItem)this["TvpModeReportsDtpInternetConnectionEvent"]; }
            // The write replaces the entry under this key.
            set { this["TvpModeReportsDtpInternetConnectionEvent"] = value; }
        }
        #endregion



        #region Debug1

        /// <summary>
        /// Debug1 and Debug2 use the same category and attributes as the other items, so they
        /// appear in the same group.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("Debug1Name", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("Debug1Description", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpDebug1Item Debug1
        {
            // The key is the prefix plus Debug1, giving "TvpModeReportsDtpDebug1".
            get { return (TvpModeReportsDtpDebug1Item)this["TvpModeReportsDtpDebug1"]; }
            // Same literal as the getter.
            set { this["TvpModeReportsDtpDebug1"] = value; }
        }
        #endregion

        #region Debug2

        /// <summary>
        /// The name key Debug2Name and the description key Debug2Description come from
        /// TvpModeReportsDtpResources.
        /// </summary>
        [LocalizedCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("Debug2Name", typeof(TvpModeReportsDtpResources))]
        [LocalizedDescription("Debug2Description", typeof(TvpModeReportsDtpResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public TvpModeReportsDtpDebug2Item Debug2
        {
            // The cast targets TvpModeReportsDtpDebug2Item under "TvpModeReportsDtpDebug2".
            get { return (TvpModeReportsDtpDebug2Item)this["TvpModeReportsDtpDebug2"]; }
            // This is the last property setter; the serialization constructor below only forwards
            // to the base.
            set { this["TvpModeReportsDtpDebug2"] = value; }
        }
        #endregion

        #endregion

        #region -- Construction and Initializing methods --
        /// <summary>
        /// Constructor for serialization/deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TvpModeReportsDtpSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
