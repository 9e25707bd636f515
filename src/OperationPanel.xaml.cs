/*
 * Supplies the operation panel's label texts. Each is read from the strongly typed resources on
 * every get, so it follows Resources.Culture, or the current UI culture while that is null. The
 * labels hold no state of their own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Resources;

namespace ProxyActivation
{
    public partial class OperationPanel : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the panel's markup; the label properties do not depend on it.
        /// </summary>
        public OperationPanel()
        {
            InitializeComponent();
        }

        public string AuthenticationRegistration
        {
            get
            {
                return ProxyActivation.Properties.Resources.AuthenticationRegistration;
            }
        }

        public string AuthenticationUnregistration
        {
            get
            {
                return ProxyActivation.Properties.Resources.AuthenticationUnregistration;
            }
        }

        public string InstalledPCLabel
        {
            get
            {
                // Joined with no separator, so any spacing between the two parts has to come from
                // the resource texts.
                return ProxyActivation.Properties.Resources.TargetApplicationName + ProxyActivation.Properties.Resources.InstalledLabel;
            }
        }

        public string ProxyPCLabel
        {
            get
            {
                return ProxyActivation.Properties.Resources.ProxyLebel;
            }
        }

        public string PreparationForRegistration
        {
            get
            {
                // The resource texts carry the step numbers themselves: registration has three
                // steps and removal two.
                return ProxyActivation.Properties.Resources.PreparationForRegistration;
            }
        }

        public string RunRegistration
        {
            get
            {
                return ProxyActivation.Properties.Resources.RunRegistration;
            }
        }

        public string ConfirmRegistration
        {
            get
            {
                return ProxyActivation.Properties.Resources.ConfirmRegistration;
            }
        }
        public string PreparationForUnregistration
        {
            get
            {
                return ProxyActivation.Properties.Resources.PreparationForUnregistration;
            }
        }

        public string RunUnregistration
        {
            get
            {
                return ProxyActivation.Properties.Resources.RunUnregistration;
            }
        }
    }
}
