/*
 * Wraps one IAddition as a navigator command entry. Its label comes from a DisplayNameAttribute on
 * the addition when one is found, otherwise from the addition's Name content, and it is fixed at
 * construction. Starting is always allowed and hands the addition and that label to the dialog
 * service.
 */
using System;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal class NavigatorAdditionModel : NavigatorCommandModel
    {
        private IAddition m_addition;

        private String m_name;

        private IDialogService m_dialogService;


        public NavigatorAdditionModel(IAddition addition, IDialogService dialogService)
        {
            this.m_addition = addition;
            this.m_dialogService = dialogService;
            this.StartCommand.IsActive = true;
            // TypeDescriptor reads the attributes of the addition instance's type, so a
            // DisplayNameAttribute there takes precedence over the domain name.
            DisplayNameAttribute displayNameAttribute = TypeDescriptor.GetAttributes(this.m_addition)[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
            if (displayNameAttribute != null)
            {
                this.m_name = displayNameAttribute.DisplayName;
            }
            else
            {
                this.m_name = addition.Name.Content;
            }
        }


        public override String Name
        {
            get
            {
                return this.m_name;
            }
        }

        public override BitmapImage Icon
        {
            get
            {
                // Each read builds a new BitmapImage from the relative resource path, so callers
                // get a fresh instance every time.
                return new BitmapImage(new Uri("../Resources/Gear-Icon.ico", UriKind.Relative));
            }
        }


        protected override void OnStart(Object state)
        {
            // Passes Name so the dialog shows the same label as the navigator entry.
            m_dialogService.ShowAdditionDialog(m_addition, Name);
        }

        protected override Boolean OnCanStart(Object state)
        {
            return true;
        }
    }
}
