namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
   using System;

   /// <summary>
   /// Implements the base class for all ABM Requests.
   /// </summary>
   [Serializable]
   [System.CLSCompliant(false)]
   public abstract class BaseAbmRequest : BaseRequest
   {
      /// <summary>
      /// Instantiate the base class.
      /// </summary>
      /// <param name="contextId">Context identity of the receiving service.</param>
      /// <param name="operation">Current operation.</param>
      protected BaseAbmRequest(UInt16 contextId, UInt16 operation) : this(contextId, operation, 0)
      {
      }

      /// <summary>
      /// Instantiate the base class.
      /// </summary>
      /// <param name="contextId">Context identity of the receiving service.</param>
      /// <param name="operation">Current operation.</param>
      /// <param name="payloadLength">Length of the payload.</param>
      protected BaseAbmRequest(UInt16 contextId, UInt16 operation, UInt16 payloadLength)
         : base(13,
                contextId, operation, payloadLength)
      {
      }
   }
}
