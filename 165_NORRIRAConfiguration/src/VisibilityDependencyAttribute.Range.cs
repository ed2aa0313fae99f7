using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
	public sealed partial class VisibilityDependencyAttribute
	{
		/// <summary>
		/// Makes the property read-only while the first dependency evaluates to true, and hides it while the second one does.
		/// </summary>
		public VisibilityDependencyAttribute(string readOnlyPropertyName, object readOnlyLowerValue, object readOnlyUpperValue, Type readOnlyEvaluatorType,
			string browsablePropertyName, object browsableLowerValue, object browsableUpperValue, Type browsableEvaluatorType)
			: base(readOnlyPropertyName, readOnlyLowerValue, readOnlyUpperValue, readOnlyEvaluatorType, ReadOnlyAttribute.Yes,
				browsablePropertyName, browsableLowerValue, browsableUpperValue, browsableEvaluatorType, BrowsableAttribute.No)
		{
		}
	}
}
