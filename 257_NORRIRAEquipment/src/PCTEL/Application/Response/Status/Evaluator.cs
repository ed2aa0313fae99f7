/*
 * Classifies status codes: the one-argument checks accept any status outside 1 to 132, or equal to
 * 57, while the two-argument checks accept only a zero status with a zero operation code.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Response.Status
{
    using System;

    internal static class Evaluator
    {
        internal static bool Succeeded(Int16 status)
        {
            Boolean succeeded = false;
            // For example 0, -3, 57 and 133 succeed; 1, 56 and 132 fail.
            if (((status > 0) && (status < 133) && (status != 57))
                == false)
            {
                succeeded = true;
            }
            return succeeded;
        }

        internal static bool Succeeded(Int16 status, Int16 operationCode)
        {
            Boolean succeeded = false;
            if (status == 0 && 0 == operationCode)
            {
                succeeded = true;
            }
            return succeeded;
        }

        internal static bool Failed(Int16 status)
        {
            return !Succeeded(status);
        }

        internal static bool Failed(Int16 status, Int16 operationCode)
        {
            return !Succeeded(status, operationCode);
        }
    }
}
