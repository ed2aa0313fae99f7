/*
 * Supplies the base converter with three display strings, each mapped to a factory for an IfElse
 * condition. Selecting a string creates a new condition through its factory. Converting a
 * condition back to text picks the key whose factory builds the same runtime type, so each factory
 * here must produce a distinct type.
 */
namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Workflow.ComponentModel;
    using NORRIRA.ServiceControl.Properties;
    
    /// <summary>
    /// Representa el convertidor de condiciones para la actividad IfElse.
    /// </summary>
    public class IfElseConditionConverter : ConditionConverterBase
    {
        /// <summary>
        /// The null-condition key and its constructor argument use the same resource string, so its
        /// description matches the text shown.
        /// </summary>
        public IfElseConditionConverter()
            : base(new System.Collections.Generic.Dictionary<string, Func<ActivityCondition>>
            {
                { Resources.StringNullActivityConditionIfElseDescription, CreateNullActivityConditionInstance },
                { Resources.StringServiceResultActivityConditionDisplayName, CreateServiceResultActivityConditionInstance },
                { Resources.StringCombinedConditionDisplayName, CreateCombinedIfElseActivityConditionInstance }
            })
        {
        }

        private static Func<ActivityCondition> CreateCombinedIfElseActivityConditionInstance
        {
            // Each call makes a fresh instance, and the base converter calls every factory when
            // listing or matching values.
            get { return () => new CombinedIfElseActivityCondition(); }
        }

        private static Func<ActivityCondition> CreateServiceResultActivityConditionInstance
        {
            get { return () => new ServiceResultActivityCondition(); }
        }

        private static Func<ActivityCondition> CreateNullActivityConditionInstance
        {
            get { return () => new NullActivityCondition(Resources.StringNullActivityConditionIfElseDescription); }
        }
    }
}
