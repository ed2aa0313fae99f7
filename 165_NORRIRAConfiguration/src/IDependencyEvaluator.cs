using System;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// IDependencyEvaluator is a public access interface to evaluate
    /// dependent control values and remove them as necessary.
    /// </summary>
    public interface IDependencyEvaluator
    {
        ///<summary>
        /// Evaluates the rule for the contained object.
        ///</summary>
        bool Evaluate();

        ///<summary>
        /// Evaluates the behavior attribute(s) for the contained object.
        ///</summary>
        Attribute[] GetAttributes();

        ///<summary>
        /// Sets the instance of the contained object that the method
        /// call will be made on.  Allows multiple instances to be evaluated
        /// on a single rule.
        ///</summary>
        IDependencyEvaluator WithTarget( object target );
    }
}
