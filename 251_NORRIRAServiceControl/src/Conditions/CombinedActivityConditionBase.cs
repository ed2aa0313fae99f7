/*
 * Combines two activity conditions with a logical operator into one condition and exposes it to
 * the workflow designer. The constructor creates an instance of the given converter type to seed
 * both conditions with its first item. It also keeps the type so the custom type descriptor can
 * attach it as the TypeConverter of Condition1 and Condition2 whenever properties are requested.
 * At run time OnEvaluate evaluates both inner conditions and combines the two results through the
 * operator's Evaluate extension. The validator bound by the class attribute reports an error for
 * each condition left null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Configuration;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Conditions
{
    [System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute(typeof(CombinedActivityConditionValidator))]
    public abstract class CombinedActivityConditionBase : ActivityConditionBase, ICustomTypeDescriptor
    {
        /// <summary>
        /// These names are shared by the descriptor filtering and the validator's error reporting,
        /// so they must keep matching the Condition1 and Condition2 property names.
        /// </summary>
        public const string Condition1PropertyName = "Condition1";
        public const string Condition2PropertyName = "Condition2";

        /// <summary>
        /// The converter type chosen by the derived class; GetProperties attaches it to the two
        /// condition properties.
        /// </summary>
        readonly Type typeConverterType;

        System.Workflow.ComponentModel.ActivityCondition condition1;
        ConditionalLogicalOperator @operator;
        System.Workflow.ComponentModel.ActivityCondition condition2;

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// Every descriptor member except GetProperties delegates to TypeDescriptor with
        /// noCustomTypeDesc set to true, which reads the default metadata instead of calling back
        /// into this implementation.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// The descriptors are rebuilt on every call. The two condition properties are replaced by
        /// copies that carry all their original attributes plus a TypeConverterAttribute for the
        /// stored converter type, and every other property passes through unchanged.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // A null filter selects the unfiltered overload.
            PropertyDescriptorCollection properties = attributes == null ?
                                                    TypeDescriptor.GetProperties(this, true) :
                                                    TypeDescriptor.GetProperties(this, attributes, true);

            var filteredProperties = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor prop in properties)
            {
                if (prop.Name == Condition1PropertyName || prop.Name == Condition2PropertyName)
                {
                    var attrs = from Attribute att in prop.Attributes
                                select att;
                    var list = attrs.ToList();
                    list.Add(new TypeConverterAttribute(typeConverterType));
                    filteredProperties.Add(TypeDescriptor.CreateProperty(prop.ComponentType, prop, list.ToArray()));
                }
                else
                {
                    filteredProperties.Add(prop);
                }
            }
            return new PropertyDescriptorCollection(filteredProperties.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // The parameterless form goes through the same converter attachment with no attribute
            // filter.
            return GetProperties(null);
        }

        /// <summary>
        /// Descriptors from GetProperties act on this instance, so it is the owner of each one.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion

        [LocalizedDisplayName("StringCombinedConditionCondition1DisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringCombinedConditionCondition1Description", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Workflow.ComponentModel.ActivityCondition Condition1
        {
            get
            {
                return condition1;
            }
            set
            {
                condition1 = value;
            }
        }

        /// <summary>
        /// Only And and Or are handled by the Evaluate extension used in OnEvaluate; any other
        /// value throws there.
        /// </summary>
        public ConditionalLogicalOperator Operator
        {
            get
            {
                return @operator;
            }
            set
            {
                @operator = value;
            }
        }

        [LocalizedDisplayName("StringCombinedConditionCondition2DisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringCombinedConditionCondition2Description", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Workflow.ComponentModel.ActivityCondition Condition2
        {
            get
            {
                return condition2;
            }
            set
            {
                condition2 = value;
            }
        }

        #region Constructors

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on the type, and a
        /// type that is not a ConditionConverterBase is rejected with ArgumentException.
        /// </summary>
        protected CombinedActivityConditionBase(Type typeConverterType)
        {
            this.typeConverterType = typeConverterType;

            // This instance is used only to seed the defaults; the descriptor later applies the
            // type, not this object.
            var converter = Activator.CreateInstance(typeConverterType) as ConditionConverterBase;
            if (converter == null)
            {
                throw new ArgumentException("Must use an instance of a derived 'ConditionConverterBase' type", @"typeConverterType");
            }
            // Both conditions start as the converter's first item, so a new combined condition
            // passes validation unless GetFirstItem returned null or a condition is later set to
            // null.
            if (Condition1 == null)
            {
                Condition1 = converter.GetFirstItem();
            }
            if (Condition2 == null)
            {
                Condition2 = converter.GetFirstItem();
            }

        }

        #endregion

        /// <summary>
        /// Every instance shows the same resource text, whatever its inner conditions or operator.
        /// </summary>
        public override string ToString()
        {
            return Properties.Resources.StringCombinedConditionDisplayName;
        }

        #region Evaluate

        /// <summary>
        /// Conditions derived from ActivityConditionBase are called through InternalEvaluate, and
        /// others through the public Evaluate. Both are evaluated before the operator is applied,
        /// so the second runs even when the first already decides the result. For example, with And
        /// and a false first condition, the second is still evaluated and the result is false.
        /// </summary>
        protected sealed override bool OnEvaluate(System.Workflow.ComponentModel.Activity activity, IServiceProvider provider)
        {
            //Handling case while Combined condition used on ServiceController, Schedule conditions
            var condition1 = Condition1 as ActivityConditionBase;
            var condition2 = Condition2 as ActivityConditionBase; 
            bool firstCondition = condition1 != null
                                    ? condition1.InternalEvaluate(activity, provider)
                                    : Condition1.Evaluate(activity, provider);

            bool secondCondition = condition2 != null
                                                ? condition2.InternalEvaluate(activity, provider)
                                                : Condition2.Evaluate(activity, provider);
            return Operator.Evaluate(firstCondition, secondCondition);
        }
        #endregion

    }

    /// <summary>
    /// Produces one error per null condition, each tied to that property's name so the designer can
    /// point at the right property.
    /// </summary>
    public class CombinedActivityConditionValidator : ActivityValidatorBase
    {
        #region Validate

        public override System.Workflow.ComponentModel.Compiler.ValidationErrorCollection Validate(
            System.Workflow.ComponentModel.Compiler.ValidationManager manager,
            object obj)
        {
            System.Workflow.ComponentModel.Compiler.ValidationErrorCollection errors =
                new System.Workflow.ComponentModel.Compiler.ValidationErrorCollection();

            // A direct cast, so any object that is not a CombinedActivityConditionBase throws
            // InvalidCastException.
            CombinedActivityConditionBase condition = (CombinedActivityConditionBase)obj;
            if (condition.Condition1 == null)
            {
                // The message inserts the property's display name into the shared must-select
                // text, formatted with the current UI culture.
                AddError(
                    errors,
                    String.Format(System.Globalization.CultureInfo.CurrentUICulture,
                                    Properties.Resources.StringCombinedConditionMustSelectCondition,
                                    Properties.Resources.StringCombinedConditionCondition1DisplayName),
                    System.Workflow.ComponentModel.Compiler.ValidationErrorType.Error,
                    CombinedActivityConditionBase.Condition1PropertyName,
                    condition);
            }

            if (condition.Condition2 == null)
            {
                AddError(
                    errors,
                    String.Format(System.Globalization.CultureInfo.CurrentUICulture,
                                    Properties.Resources.StringCombinedConditionMustSelectCondition,
                                    Properties.Resources.StringCombinedConditionCondition2DisplayName),
                    System.Workflow.ComponentModel.Compiler.ValidationErrorType.Error,
                    CombinedActivityConditionBase.Condition2PropertyName,
                    condition);
            }

            return errors;
        }
        #endregion
    }
}
