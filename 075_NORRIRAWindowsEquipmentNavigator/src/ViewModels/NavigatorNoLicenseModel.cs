/*
 * Entity entry whose state is always Off. Name, Label and InstanceIdentity return stored fields.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.NavigatorCommon.ViewModels;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal sealed partial class NavigatorNoLicenseModel : NavigatorEntityModel
    {
        private String m_name;

        private String m_label;

        private Identity m_instanceId;


        public override String Name
        {
            get
            {
                return this.m_name;
            }
        }

        public override String Label
        {
            get
            {
                return this.m_label;
            }
        }

        /// <summary>
        /// The getter is hard-wired to Off regardless of any assignment.
        /// </summary>
        public override EntityState State
        {
            get
            {
                return EntityState.Off;
            }
            // The empty setter discards any value assigned through the base class, so the entry
            // can never leave Off.
            protected set
            {
            }
        }

        public override Identity InstanceIdentity
        {
            get { return this.m_instanceId; }
        }
    }
}
