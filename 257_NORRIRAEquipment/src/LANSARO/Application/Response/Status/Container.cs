/*
 * Wraps a 16-bit status code from a response and answers questions about it. Success and failure
 * checks go to Evaluator, either on the code alone or against an operation code. Three read-only
 * properties read the same raw value as one of three enum types by plain casts.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application.Response.Status
{
    [Serializable]
    public class Container
    {
        private short statusCode;

		internal Container(short statusCode)
        {
			StatusCode = statusCode;
		}

		// Written (the sessions make containers of message statuses as well): the status's code.
		internal Container(NORRIRA.Common.LANSARO.Codes.MessageStatus status)
			: this((short)status)
		{
		}

        internal bool Succeeded()
        {
			return Evaluator.Succeeded(StatusCode);
		}

        internal bool Succeeded(short operationCode)
        {
			return Evaluator.Succeeded(StatusCode, operationCode);
		}

        internal bool Failed()
        {
			return Evaluator.Failed(StatusCode);
		}

        internal bool Failed(short operationCode)
        {
			return Evaluator.Failed(StatusCode, operationCode);
        }

        internal ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
        {
            // The cast never checks the value, so a code with no matching member gives an unnamed
            // enum value rather than an error.
            get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)StatusCode; }
        }

        internal Layer3Message Layer3Message
        {
            get { return (Layer3Message)StatusCode; }
        }

        internal NORRIRA.Common.LANSARO.Codes.MessageStatus MessageStatus
        {
            get { return (NORRIRA.Common.LANSARO.Codes.MessageStatus)StatusCode; }
        }

        internal short StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }
    }
}
