/*
 * Holds two user-scoped strings, Galsaren and Mnc, plus a DefaultOrModified flag, all stored
 * through the base class indexer and persisted by PersistentSettingsProvider. Values come in from
 * a CommonControl through UpdatePropertyWithValuesFromUe, which only overwrites them while the
 * settings are still AllDefault. They go out through GetCommonControlToUeItem, which builds a
 * Set-type CasPlmn carrying either both values or an all-default marker. IsEqualBrowsableValues
 * compares the held state with a CommonControl decoded the same way. Both string setters force the
 * flag to NotDefault, so any other flag value has to be assigned after them.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// PLMN control settings.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    [CLSCompliant(false)]
    [CategoryGridCategory("CasPlmnSettingsName", typeof(CommonControlResources))]
    public class CasPlmnSettings : CommonControlSettingsBase
    {
        /// <summary>
        /// Registers this instance under the PlmnControl function id and passes instanceIdentity to
        /// the base unchanged.
        /// </summary>
        public CasPlmnSettings(string instanceIdentity)
            : base(CASFunctionId.PlmnControl, instanceIdentity)
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring the state is left entirely to the base class.
        /// </summary>
        protected CasPlmnSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Galsaren and Mnc declare read-only dependencies on this value, so while it equals
        /// AllDefault those two properties are shown read-only in the grid.
        /// </summary>
        [LocalizedCategory("CasPlmnSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))] 
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [Browsable(true), RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting, NotifyParentProperty(true)]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// The regex accepts only one to three digit characters: "262" passes, while "2620", "26a"
        /// and an empty string fail.
        /// </summary>
        [DependencyValidator]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "CasPlmnGalsarenValidation", MessageTemplateResourceType = typeof(CommonControlResources))]
        [RegexValidator(@"^[\d]{1,3}$", MessageTemplateResourceName = "CasPlmnGalsarenValidation", MessageTemplateResourceType = typeof(CommonControlResources))]
        [LocalizedCategory("CasPlmnSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("CasPlmnGalsarenName", typeof(CommonControlResources))]
        [LocalizedDescription("CasPlmnGalsarenDescription", typeof(CommonControlResources))]
        [Browsable(true), NotifyParentProperty(true)]
        [UserScopedSetting]
        public string Galsaren
        {
            get { return (string)this["Galsaren"]; }
            set 
            { 
                // Any assignment, even of an unchanged value, marks the settings NotDefault before
                // the value is stored, so a caller that needs another flag value must set
                // DefaultOrModified afterwards, as UpdatePropertyWithValuesFromUe does.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["Galsaren"] = value;
            }
        }

        /// <summary>
        /// Either alternative of this pattern accepts only digit strings of one to three
        /// characters, such as "01" or "410".
        /// </summary>
        [DependencyValidator]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "CasPlmnMncValidation", MessageTemplateResourceType = typeof(CommonControlResources))]
        [RegexValidator(@"^[\d]{1,3}$|^[\d]{1,2}$", MessageTemplateResourceName = "CasPlmnMncValidation", MessageTemplateResourceType = typeof(CommonControlResources))]
        [LocalizedCategory("CasPlmnSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("CasPlmnMncName", typeof(CommonControlResources))]
        [LocalizedDescription("CasPlmnMncDescription", typeof(CommonControlResources))]
        [Browsable(true), NotifyParentProperty(true)]
        [UserScopedSetting]
        public string Mnc
        {
            get { return (string)this["Mnc"]; }
            set 
            { 
                // Same order as Galsaren: the flag is set to NotDefault first, then the value is
                // stored.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["Mnc"] = value;
            }
        }


        /// <summary>
        /// Returns true only when cc is non-null, the settings are still AllDefault and cc decodes
        /// with ResultCode.Ok. Settings already marked NotDefault are left untouched and false is
        /// returned.
        /// </summary>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            var result = false;

            if (cc != null && DefaultOrModified == DefaultSetting.AllDefault)
            {
                var casPlmn = new CasPlmn(cc);
                if (casPlmn.Result == ResultCode.Ok)
                {
                    result = true;
                    Galsaren = casPlmn.GetGalsaren();
                    Mnc = casPlmn.GetMnc();
                    // Assigned last because the two setters above force NotDefault; this restores
                    // the flag that the UE reported.
                    DefaultOrModified = casPlmn.Default;
                }
                else
                {
                    // On a failed decode the values are cleared and the flag is reset to
                    // AllDefault, again after the setters so that AllDefault wins, and the method
                    // still returns false.
                    Galsaren = string.Empty;
                    Mnc = string.Empty;
                    DefaultOrModified = DefaultSetting.AllDefault;
                }
            }

            return result;
        }

        /// <summary>
        /// Explicit values are sent only when the flag is NotDefault and both strings are
        /// non-empty; otherwise the all-default IE is sent. For example, NotDefault with Galsaren
        /// "262" and Mnc "" falls back to the default IE.
        /// </summary>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            var casPlmn = new CasPlmn(OperationType.Set);
            if (DefaultOrModified == DefaultSetting.NotDefault
                && !string.IsNullOrEmpty(Galsaren)
                && !string.IsNullOrEmpty(Mnc))
            {
                casPlmn.AddPlmnControlIE(Galsaren, Mnc);
            }
            else
            {
                casPlmn.AddDefaultIE(DefaultSetting.AllDefault);
            }
            return casPlmn;
        }

        /// <summary>
        /// Returns false for a null cc or a failed decode. When this side is AllDefault, equality
        /// means the other side is AllDefault too. When it is not, the other side must be
        /// NotDefault with identical Galsaren and Mnc strings under an ordinal comparison. Any
        /// other combination, such as this side NotDefault and the other AllDefault, stays false.
        /// </summary>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            var result = false;
            if (cc != null)
            {
                var otherCasPlmn = new CasPlmn(cc);
                if (otherCasPlmn.Result == ResultCode.Ok)
                {
                    if (DefaultOrModified == DefaultSetting.AllDefault)
                    {
                        result = otherCasPlmn.Default == DefaultSetting.AllDefault;
                    }
                    else if (otherCasPlmn.Default == DefaultSetting.NotDefault)
                    {
                        result = Galsaren == otherCasPlmn.GetGalsaren()
                                 && Mnc == otherCasPlmn.GetMnc();
                    }
                }
            }

            return result;
        }        
    }
}
