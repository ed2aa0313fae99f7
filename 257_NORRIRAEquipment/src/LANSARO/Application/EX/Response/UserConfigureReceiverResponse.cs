using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public class UserConfigureReceiverResponse : UserConfigureReceiverMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserConfigureReceiverResponse"/> class.
        /// </summary>
        /// <param name="value">An array of bytes containing the contents of the object.</param>
        /// <param name="size">The length of the encapsulated bytes.</param>
        public UserConfigureReceiverResponse(byte[] value, int size)
            : base(value, size)
        {
        }

        /// <summary>
        /// Organize the parameters until the elements length is exhausted. The last element may be padded.
        /// </summary>
        /// <param name="identifier">This elements Identifier Field</param>
        /// <returns>A specific Element object instance</returns>
        protected override Element CreateElement(UShortField identifier)
        {
            var element = new UserConfigurationReceiver(identifier, this);
            var elementLength = element.Length;

            while (elementLength > 0)
            {
                // Initialize the parameter code
                var parameterCode = new ShortField(this);

                var param = CreateParameter(parameterCode);

                if (param == null)
                {
                    Tracer.Write(TraceCategory.ExStandardPhone, TraceEventType.Error,
                        "Unknown parameter code: {0}", parameterCode.Value);
                    break;
                }

                elementLength -= param.TotalLength;
                element.Add(param);

                if (element.IsLast)
                {
                    break;
                }
            }

            return element;
        }

        /// <summary>
        /// Create a Parameter
        /// </summary>
        /// <param name="code">the parameter code</param>
        /// <returns>a parameter subclass instance</returns>
        protected virtual Parameter CreateParameter(ShortField code)
        {
            Parameter parameter = new Parameter(code, this);
            return parameter;
        }
    }
}
