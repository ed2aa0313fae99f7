using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Settings.Enum;
using NORRIRA.Equipment.Quavilor.Settings.PropertyItems;

namespace NORRIRA.Equipment.Quavilor.Settings
{
    /// <summary>
    /// Settings to choose messages Parse
    /// </summary>
    [Serializable]//этот класс помечает объекты этого класса для сериализации
    [SettingsProvider( typeof( PersistentSettingsProvider ) )]
    public class CommonMessagesSettings : PersistentSettingsBase
    {
        /// <summary>
        /// The name of the messages choice setting.
        /// </summary>
        internal const string StringMessagesChoice = "MessagesChoice";

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonMessagesSettings"/> class with a default identity.
        /// </summary>
        public CommonMessagesSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonMessagesSettings"/> class with the specified identity.
        /// </summary>
        /// <param name="instanceIdentity">Instance identity.</param>
        public CommonMessagesSettings(string instanceIdentity) : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets or sets the choice whether parses all messages or the ones selected by the user.
        /// </summary>
        /// <value>The messages choice.</value>
        [LocalizedDisplayName("CommonMessagesName", typeof(Properties.Resources))]
        [LocalizedDescription("MessagesChoiceDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public MessagesChoice MessagesChoice
        {
            get { return (MessagesChoice)this[ StringMessagesChoice ]; }
            set { this[ StringMessagesChoice ] = value; }
        }

        /// <summary>
        /// Gets or sets the data information settings to parse.
        /// </summary>
        /// <value>The data information settings to parse.</value>
        [LocalizedCategory( "CommonMessagesName", typeof( Properties.Resources ) )]
        [LocalizedDisplayName( "DataInformationName", typeof( Properties.Resources ) )]
        [LocalizedDescription( "DataInformationDescription", typeof( Properties.Resources ) )]
        [UserScopedSetting()]
        [Browsable( true )]
        [NotifyParentProperty( true )]
        [Editor( typeof( BoolToEnumPropertyItemEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
        [TypeConverter( typeof( BoolDescriptionConverter ) )]
        [HiddenDependency( StringMessagesChoice, MessagesChoice.SelectMessages, typeof( EqualityDependencyEvaluator ), Negated = true )]
        public DataInformation DataInformation
        {
            get { return (DataInformation)this[ "DataInformation" ]; }
            set { this[ "DataInformation" ] = value; }
        }

        /// <summary>
        /// Gets or sets the cell information settings to parse.
        /// </summary>
        /// <value>The cell information settings to parse.</value>
        [LocalizedCategory( "CommonMessagesName", typeof( Properties.Resources ) )]
        [LocalizedDisplayName( "CellInformationName", typeof( Properties.Resources ) )]
        [LocalizedDescription( "CellInformationDescription", typeof( Properties.Resources ) )]
        [UserScopedSetting()]
        [Browsable( true )]
        [NotifyParentProperty( true )]
        [Editor( typeof( BoolToEnumPropertyItemEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
        [TypeConverter( typeof( BoolDescriptionConverter ) )]
        [HiddenDependency( StringMessagesChoice, MessagesChoice.SelectMessages, typeof( EqualityDependencyEvaluator ), Negated = true )]
        public CellInformation CellInformation
        {
            get { return (CellInformation)this[ "CellInformation" ]; }
            set { this[ "CellInformation" ] = value; }
        }

        /// <summary>
        /// Gets or sets the basic information settings to parse.
        /// </summary>
        /// <value>The basic information settings to parse.</value>
        [LocalizedCategory( "CommonMessagesName", typeof( Properties.Resources ) )]
        [LocalizedDisplayName( "BasicInformationName", typeof( Properties.Resources ) )]
        [LocalizedDescription( "BasicInformationDescription", typeof( Properties.Resources ) )]
        [UserScopedSetting()]
        [Browsable( true )]
        [NotifyParentProperty( true )]
        [Editor( typeof( BoolToEnumPropertyItemEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
        [TypeConverter( typeof( BoolDescriptionConverter ) )]
        [HiddenDependency( StringMessagesChoice, MessagesChoice.SelectMessages, typeof( EqualityDependencyEvaluator ), Negated = true )]
        public BasicInformation BasicInformation
        {
            get { return (BasicInformation)this[ "BasicInformation" ]; }
            set { this[ "BasicInformation" ] = value; }
        }


        #region ISerializable Members

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonMessagesSettings"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected CommonMessagesSettings( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
                if (info == null)
                    throw new ArgumentNullException("info");
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see
        /// cref="T:System.Runtime.Serialization.SerializationInfo"></see> with
        /// the data of this object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see>
        /// that holds the serialized object data.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"></see>
        /// that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// 	<paramref name="info">info</paramref> is <see langword="null"></see>.</exception>
        /// <exception cref="T:System.Security.Permissions.SecurityPermission">
        /// 	<see cref="F:System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter"></see>
        /// 	</exception>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistentSettingsBase.IsCrossDomainSerialize(context);

            base.GetObjectData(info, context);

        }

        #endregion
    }
}
