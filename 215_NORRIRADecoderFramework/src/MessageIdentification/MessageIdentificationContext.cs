namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;

    /// <summary>
    /// A class responsible to know of all needed inforamtion to traverse the tree identification part correctly
    /// </summary>
    public class MessageIdentificationContext
    {
        private HierarchyManager relayedHierarchyManager;

        private Dictionary<Type, HierarchyManager> relayedHierarchyManagers;

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageIdentificationContext"/> class. All required members are initialized
        /// </summary>
        public MessageIdentificationContext()
        {
            this.VendorFrameStart = -1;
        }

        /// <summary>
        /// Gets or sets the direction of the packets that are currently under decoding
        /// </summary>
        public virtual MessageDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets the position in the supplied data byte array where the payload begins
        /// </summary>
        public virtual Int32 PayloadStart { get; set; }

        /// <summary>
        /// Gets or sets the position in the data buffer where the format in which the Vendor tag wrapping the Protocol Frame.
        /// This is for decoders that need to base their decoding on the format chosen by the vendor
        /// </summary>
        public Int32 VendorFrameStart { get; set; }


        /// <summary>
        /// Gets or sets the HierarchyManager used when traversing a found relayed message tree containing the message
        /// </summary>
        public HierarchyManager RelayedHierarchyManager 
        { 
            get
            {
                return this.relayedHierarchyManager;
            }

            set
            {
                this.relayedHierarchyManager = value;
            }
        }

        /// <summary>
        /// When setting, if the value is not null, the RelayedHierarchyManager will be set to used if and if there only ever will be 1 item in the dictionary
        /// </summary>
        internal Dictionary<Type, HierarchyManager> RelayedHierarchyManagers
        {
            set
            {
                this.relayedHierarchyManagers = value;

                if (this.relayedHierarchyManagers != null)
                {
                    if (this.relayedHierarchyManagers.Count == 1)
                    {
                        foreach (KeyValuePair<Type, HierarchyManager> keyValuePair in this.relayedHierarchyManagers)
                        {
                            this.RelayedHierarchyManager = keyValuePair.Value;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used to alter where the RelayedHierarchyManager used when traversing the tree
        /// </summary>
        /// <param name="type">The root type whose HierarchyManager will be returned when fetching the RelayedHierarchyManager</param>
        public void SetActiveRelayedDecoderRootType(Type type)
        {
            this.RelayedHierarchyManager = this.relayedHierarchyManagers[type];
        }
    }
}
