/*
 * Describes a generic Nokia product: protocol version 3.1, the Nokia producer identity, and trace
 * activate and deactivate commands built from fixed sub-mode lists.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Nokia.Utility;

namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// GenericNokia product.
    /// </summary>
	[Serializable]
	public class GenericNokia : ProductBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericNokia"/> class.
        /// </summary>
		public GenericNokia()
		{
            this.ProtocolVersion = ProtocolVersion.Version31;
            this.ProducerIdentity = ProducerIdentity.Nokia;
            List<int> subModes1 = new List<int>() { 0 };
            List<int> subModes2 = new List<int>() { 0, 1, 2, 3, 4 };
            List<int> subModes6 = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 9, 14 };
            List<int> subModes7 = new List<int>() { 0, 1, 2 };
            List<int> subModes9 = new List<int>() { 0, 1, 2, 3, 4, 6, 7, 8, 9, 10, 11, 12, 13, 15, 16, 17, 18 };
            List<int> subModes15 = new List<int>() { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };

             // The lists are passed in the order 1, 7, 9, 2, 6, 15 rather than in declaration
             // order; the argument position, not the variable suffix, decides which slot each list
             // fills.
             this.ActivateTrace = NTraceBuilder.GetActivateCommand(subModes1, subModes7, subModes9, subModes2, subModes6, subModes15);
             this.DeactivateTrace = NTraceBuilder.GetDeactivateCommand();
		}
	}
}
