/*
 * Declares that a property's read-only state and browsability depend on other properties, each
 * given by a name, a value and an evaluator type. It forwards to the eight-argument constructor
 * with null in the third and seventh positions.
 */
using System;

namespace NORRIRA.Configuration
{
	[AttributeUsage(AttributeTargets.Property), CLSCompliant(false)]
	public sealed partial class VisibilityDependencyAttribute : MultipleDependencyAttribute
	{
		public VisibilityDependencyAttribute(string readOnlyPropertyName, object readOnlyValue, Type readOnlyEvaluatorType, string browsablePropertyName, object browsableValue, Type browsableEvaluatorType)
			: this(readOnlyPropertyName, readOnlyValue, null, readOnlyEvaluatorType, browsablePropertyName, browsableValue, null, browsableEvaluatorType)
		{
		}
	}
}
