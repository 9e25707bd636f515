/*
 * Main window of a proxy activation tool. It binds to itself and exposes five commands, three for
 * registering an activation and two for removing one, all driving the shared static
 * NRActivation.MyActivate. Status checks made through acti reconfigure that shared object for
 * whichever type they query, so every handler calls InitActivation with licenseType before its
 * library call. After a successful fix or removal-prepare step, the handler re-reads the status
 * and mirrors it into a registry flag. A failed step only shows a message box.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Newtone.NR;
using Microsoft.Win32;

namespace ProxyActivation
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        #region フィールド
        private BaseCommand regPrepareCommand;
        private BaseCommand regExecuteCommand;
        private BaseCommand regFixCommand;
        private BaseCommand removePrepareCommand;
        private BaseCommand removeExecuteCommand;
        /// <summary>
        /// Used only for status checks; each check re-initialises MyActivate for the queried type.
        /// </summary>
        private NRActivation acti;
        /// <summary>
        /// Holds the integer value of an NRActivation.ActivationType; the constructor sets it to
        /// eReader.
        /// </summary>
        private int licenseType;
        /// <summary>
        /// Option-product branches run only when this is true and licenseType is Dummy.
        /// </summary>
        private bool enableOption;
        #endregion フィールド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainWindow()
        {
            try
            {
                InitializeComponent();
                // The window is its own binding source, so the markup reaches the command and
                // title properties below.
                this.DataContext = this;
                this.acti = new NRActivation();
                this.licenseType = (int)NRActivation.ActivationType.eReader;
                // An exception from this call or from InitializeComponent is shown as a message,
                // and the window is still constructed.
                NRActivation.InitActivation(this.licenseType);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion コンストラクタ

        #region コマンド

        public BaseCommand RegPrepareCommand
        {
            get
            {
                // Created on first read and then reused; the null predicate keeps the command
                // always enabled, as with the other four commands.
                if (regPrepareCommand == null)
                {
                    regPrepareCommand = new BaseCommand(new SimpleAction(this.OnRegPrepare), null);
                }
                return regPrepareCommand;
            }
        }

        public BaseCommand RegExecuteCommand
        {
            get
            {
                if (regExecuteCommand == null)
                {
                    regExecuteCommand = new BaseCommand(new SimpleAction(this.OnRegExecute), null);
                }
                return regExecuteCommand;
            }
        }

        public BaseCommand RegFixCommand
        {
            get
            {
                if (regFixCommand == null)
                {
                    regFixCommand = new BaseCommand(new SimpleAction(this.OnRegFix), null);
                }
                return regFixCommand;
            }
        }

        public BaseCommand RemovePrepareCommand
        {
            get
            {
                if (removePrepareCommand == null)
                {
                    removePrepareCommand = new BaseCommand(new SimpleAction(this.OnRemovePrepare), null);
                }
                return removePrepareCommand;
            }
        }

        public BaseCommand RemoveExecuteCommand
        {
            get
            {
                if (removeExecuteCommand == null)
                {
                    removeExecuteCommand = new BaseCommand(new SimpleAction(this.OnRemoveExecute), null);
                }
                return removeExecuteCommand;
            }
        }
        #endregion コマンド

        public string AppTitle
        {
            get
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                // Reads the running assembly's file version on every get and appends it after the
                // name and version label.
                return ProxyActivation.Properties.Resources.ApplicationName + " " + ProxyActivation.Properties.Resources.ShortVersionLabel + info.FileVersion;
            }
        }

        public string Tab1Title
        {
            get
            {
                return ProxyActivation.Properties.Resources.TargetApplicationName;
            }
        }

        /// <summary>
        /// Step 1 of registration. The guard refuses to register the option product unless eReader
        /// is in the ActivationOK state; trial and rental states also count as not activated.
        /// </summary>
        private void OnRegPrepare()
        {
            // オプションソフトの登録で、本体がアクティベーションされていないとき
            if (this.enableOption && this.licenseType == (int)NRActivation.ActivationType.Dummy && !this.acti.IsLicenceActivation((int)NRActivation.ActivationType.eReader))
            {
                MessageBox.Show(
                    string.Format(ProxyActivation.Properties.Resources.ProducerUnactivatedMessage, ProxyActivation.Properties.Resources.TargetApplicationName),
                    ProxyActivation.Properties.Resources.MessageTitleWarning,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            // Needed because the guard's check may have left MyActivate configured for eReader
            // instead of licenseType.
            NRActivation.InitActivation(this.licenseType);
            if (!NRActivation.MyActivate.ProxyActivateRegisterPrepare())
            {
                // Only the localised error title is shown as the message text; nothing is retried.
                MessageBox.Show(ProxyActivation.Properties.Resources.MessageTitleError);
            }
        }

        private void OnRegExecute()
        {
            NRActivation.InitActivation(this.licenseType);
            if (!NRActivation.MyActivate.ProxyActivateRegisterExecute())
            {
                MessageBox.Show(ProxyActivation.Properties.Resources.MessageTitleError);
            }
        }

        /// <summary>
        /// Step 3 of registration. The registry flag is written only if the fix succeeds and the
        /// next status check reports ActivationOK.
        /// </summary>
        private void OnRegFix()
        {
            NRActivation.InitActivation(this.licenseType);
            if (!NRActivation.MyActivate.ProxyActivateRegisterFix())
            {
                MessageBox.Show(ProxyActivation.Properties.Resources.MessageTitleError);
                return;
            }

            // アクティベートに成功していたら、レジストリにもアクティベートを登録する
            if (this.acti.IsLicenceActivation(this.licenseType))
            {
                // eReader writes the main flag; Dummy with enableOption writes the flag in the
                // option subkey.
                if (this.licenseType == (int)NRActivation.ActivationType.eReader)
                {
                    NRActivation.SetLicenceActivationToRegistry(true);
                }
                else if (this.enableOption && this.licenseType == (int)NRActivation.ActivationType.Dummy)
                {
                    NRActivation.SetOptionLicenceActivationToRegistry(true);
                }
            }
        }

        /// <summary>
        /// Step 1 of removal. Removing eReader is refused while the option product is activated, so
        /// the option has to be removed first.
        /// </summary>
        private void OnRemovePrepare()
        {
            // 本体の解除で、オプションソフトがアクティベーションされているとき
            if (this.licenseType == (int)NRActivation.ActivationType.eReader && this.enableOption && this.acti.IsLicenceActivation((int)NRActivation.ActivationType.Dummy))
            {
                MessageBox.Show(
                    string.Format(ProxyActivation.Properties.Resources.Option1ActivatedMessage, ProxyActivation.Properties.Resources.TargetApplicationName2),
                    ProxyActivation.Properties.Resources.MessageTitleWarning,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            // As in OnRegPrepare, the guard's check may have configured MyActivate for Dummy, so
            // it is reset to licenseType here.
            NRActivation.InitActivation(this.licenseType);
            if (!NRActivation.MyActivate.ProxyActivateRemovePrepare())
            {
                MessageBox.Show(ProxyActivation.Properties.Resources.MessageTitleError);
                return;
            }

            // アクティベーションが消滅しているなら、レジストリからも消す
            if (!this.acti.IsLicenceActivation(this.licenseType))
            {
                // Reached for any status other than ActivationOK, so a trial or rental state also
                // clears the flag.
                if (this.licenseType == (int)NRActivation.ActivationType.eReader)
                {
                    NRActivation.SetLicenceActivationToRegistry(false);
                }
                else if (this.enableOption && this.licenseType == (int)NRActivation.ActivationType.Dummy)
                {
                    NRActivation.SetOptionLicenceActivationToRegistry(false);
                }
            }
        }

        /// <summary>
        /// Step 2 of removal; like step 2 of registration, it changes no registry flag.
        /// </summary>
        private void OnRemoveExecute()
        {
            NRActivation.InitActivation(this.licenseType);
            if (!NRActivation.MyActivate.ProxyActivateRemoveExecute())
            {
                MessageBox.Show(ProxyActivation.Properties.Resources.MessageTitleError);
            }
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
