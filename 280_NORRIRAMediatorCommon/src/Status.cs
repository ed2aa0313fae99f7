/*
 * Status carries a result value, a Code and a text, and the generic Status<T> adds typed access to
 * the value plus factory methods. Success is judged only by Code, and the implicit bool conversion
 * lets a status be tested directly in a condition.
 */
using System;
using System.Diagnostics;

namespace NORRIRA.Mediator.Common
{
    public abstract class Status
    {
        public bool Succeeded
        {
            get
            {
                // Value is ignored here, so Create(true, Code.Failed) has Value true but Succeeded
                // false.
                return Code == Code.Succeeded;
            }
        }

        public static implicit operator bool (Status status)
        {
            // A null status throws here, because Succeeded is read through the reference.
            return status.Succeeded;
        }

        public object Value
        {
            get;
            internal set;
        }

        public Code Code
        {
            get;
            internal set;
        }

        public string Text
        {
            get;
            internal set;
        }

        protected Status(object value, Code code = Code.Failed, string resultText = "")
        {
            Value = value;
            Code = code;
            // Code defaults to Failed, so any status counts as failed unless a code is passed, and
            // a null text is stored as empty.
            Text = resultText ?? string.Empty;
        }
    }


    [Serializable]
    [DebuggerDisplay("Succeeded = {Succeeded}, Code = {Code}, Text = {Text}, Value = {Value}")]
    public sealed class Status<T> : Status
    {
        /// <summary>
        /// Returns Status&lt;bool&gt; whatever T is; true maps to Succeeded and false to Failed.
        /// </summary>
        public static Status<bool> Create(bool result)
        {
            return new Status<bool>(result, result ? Code.Succeeded : Code.Failed);
        }

        public static Status<bool> Create(bool result, Code code)
        {
            return new Status<bool>(result, code);
        }

        public static Status<T> Create()
        {
            T result = default(T);
            // Holds default(T) and, through the constructor default, Code.Failed.
            return new Status<T>(result);
        }

        public new T Value
        {
            get
            {
                return (T)base.Value;
            }

            internal set
            {
                base.Value = value;
            }
        }

        public Status(T value, Code code = Code.Failed, string resultText = "")
            : base(value, code, resultText)
        {
        }
    }
}
