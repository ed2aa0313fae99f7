using System;
using NORRIRA.Configuration;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Hides a message property in the text output when the property it depends on meets the condition of the evaluator.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class TextDecodeHiddenDependencyAttribute : DependencyAttribute
	{
		/// <summary>
		/// Initializes a new instance of the TextDecodeHiddenDependencyAttribute class.
		/// </summary>
		/// <param name="propertyName">The name of the property to depend on.</param>
		/// <param name="value">The dependency value.</param>
		/// <param name="evaluatorType">The IDependencyEvaluator type that evaluates the dependency.</param>
		public TextDecodeHiddenDependencyAttribute(string propertyName, object value, Type evaluatorType)
			: base(propertyName, value, null, evaluatorType, (Attribute)null)
		{
		}
	}
}
