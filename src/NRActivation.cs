/*
 * Wraps the activation library's single static Activation object. InitActivation loads it with a
 * product path, a product ID and fixed service settings for one activation type.
 * CertificationStatus runs the library's status check and maps the integer result onto
 * ActivationStatus. Instance fields cache the last check, so ActivationOK and ActivationMessage
 * reflect only the most recent call. Static helpers read and write an "Activation" DWORD under
 * HKLM, picking between two resource key paths by pointer size.
 */
using System;
using Newtone.NR;
using Microsoft.Win32;

namespace ProxyActivation
{
    /// <summary>
    /// NRActivation
    /// </summary>
    public class NRActivation
    {
        /// <summary>
        /// アクティベート確認処理の結果
        /// </summary>
        public enum ActivationStatus
        {
            /// <summary>
            /// [0]:試用期間
            /// </summary>
            TrialPeriod = 0,

            /// <summary>
            /// [1]:試用期間が終了
            /// </summary>
            TrialPeriodEnd = 1,

            /// <summary>
            /// [2]:レンタル期間
            /// </summary>
            RentaPeriod = 2,

            /// <summary>
            /// [3]:レンタル期間が終了
            /// </summary>
            RentaPeriodEnd = 3,

            /// <summary>
            /// [4]:アクティベーションが解除されている
            /// </summary>
            Deactivation = 4,

            /// <summary>
            /// [5]:アクティベーション完了
            /// </summary>
            ActivationOK = 5,

            /// <summary>
            /// [6]:情報が一致しない
            /// </summary>
            InformationDisagreement = 6,

            /// <summary>
            /// [7]:アクティベーション時にエラーが発生
            /// </summary>
            ActivateError = 7,

            /// <summary>
            /// [8]:その他のエラー
            /// </summary>
            UnexpectedError = 8
        }
        /// <summary>
        /// アクティベーション対象の種類
        /// </summary>
        public enum ActivationType
        {
            /// <summary>
            /// [0]:eReader
            /// </summary>
            eReader = 0,

            /// <summary>
            /// [1]:Option1（未実装）
            /// </summary>
            Dummy = 1
        }

        #region 変数
        /// <summary>
        /// アクティベートオブジェクト
        /// </summary>
        public static Activation MyActivate = new Activation();

        /// <summary>
        /// Set by each CertificationStatus call: true for trial, rental and activated results,
        /// false otherwise.
        /// </summary>
        private bool activationOK;
        /// <summary>
        /// Null unless the last check ended in an error state; then it holds the localised failure
        /// text.
        /// </summary>
        private string activationMessage;
        /// <summary>
        /// Non-zero only after a trial result, where it holds that result.
        /// </summary>
        private Int32 trialRemainingDays;
        #endregion 変数

        #region プロパティ
        /// <summary>
        /// アクティベート状態
        /// </summary>
        public bool ActivationOK { get { return this.activationOK; } }
        /// <summary>
        /// アクティベートに利用できる残り日数
        /// </summary>
        public Int32 TrialRemainingDays
        {
            get
            {
                // Every read runs a full eReader status check, which also reconfigures MyActivate
                // for eReader.
                this.CertificationStatus((int)ActivationType.eReader);
                return this.trialRemainingDays;
            }
        }
        /// <summary>
        /// アクティベート確認時のメッセージ
        /// </summary>
        public string ActivationMessage { get { return this.activationMessage; } }
        #endregion プロパティ

        /// <summary>
        /// 64bit OS の判定
        /// </summary>
        /// <returns>true:64bit   false:32bit</returns>
        public static bool Is64bitOs()
        {
            bool is64 = false;
            // Decided by the pointer size of the running process: 4 gives false, 8 gives true, and
            // any other size stays false.
            if (IntPtr.Size == 4)
            {
                is64 = false;
            }
            else if (IntPtr.Size == 8)
            {
                is64 = true;
            }
            return is64;
        }

        /// <summary>
        /// レジストリで指定された、アクティベート状態を取得
        /// </summary>
        /// <returns>true:アクティベート済み</returns>
        public static bool IsLicenceActivationFromRegistry()
        {
            bool result = false;

            try
            {
                string registryKeyPath;

                if (!Is64bitOs())
                {// 32bit OS の処理
                    registryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath;
                }
                else
                {// 64bit OS の処理
                    registryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath64;
                }
                // Opened read-only; a missing key returns false without reading any value.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(registryKeyPath, false);
                if (rk == null)
                {
                    return (result);
                }
                string registryValuesName = "Activation";
                // A missing value yields the default -1. A value that is not a boxed int makes the
                // cast throw, and the catch below turns that into false.
                int value = (int)rk.GetValue(registryValuesName, -1);
                rk.Close();
                if (value == -1)
                {
                    return (result);
                }
                else
                {
                    // Only 1 counts as activated; 0, -1 or any other integer returns false.
                    if (value == 1)
                    {
                        result = true;
                        return (result);
                    }
                }
            }
            catch
            {
                result = false;
            }
            return (result);
        }

        /// <summary>
        /// レジストリにアクティベート状態を登録する
        /// </summary>
        public static void SetLicenceActivationToRegistry(bool activate)
        {
            string registryKeyPath;
            if (!Is64bitOs())
            {// 32bit OS の処理
                registryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath;
            }
            else
            {// 64bit OS の処理
                registryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath64;
            }
            // CreateSubKey opens the key or creates it if absent; registry exceptions are not
            // caught in this method and reach the caller.
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(registryKeyPath);
            string registryValuesName = "Activation";
            // Written as DWORD 1 or 0, the form IsLicenceActivationFromRegistry compares against.
            rk.SetValue(registryValuesName, activate ? 1 : 0, RegistryValueKind.DWord);
            rk.Close();
        }

        /// <summary>
        /// オプションソフトのアクティベート状態をレジストリに登録する
        /// </summary>
        public static void SetOptionLicenceActivationToRegistry(bool activate)
        {
            string registryKeyPath;
            if (!Is64bitOs())
            {// 32bit OS の処理
                // The option flag lives in a subkey named after the second product ID, beneath the
                // same base path as the main flag.
                registryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath + "\\" + ProxyActivation.Properties.Resources.ProductID2;
            }
            else
            {// 64bit OS の処理
                registryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath64 + "\\" + ProxyActivation.Properties.Resources.ProductID2;
            }
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(registryKeyPath);
            string registryValuesName = "Activation";
            rk.SetValue(registryValuesName, activate ? 1 : 0, RegistryValueKind.DWord);
            rk.Close();
        }

        /// <summary>
        /// アクティベート用パラメータ初期化
        /// </summary>
        /// <param name="type"></param>
        public static void InitActivation(int type)
        {
            // Only the product path and ID depend on type. An unknown type keeps whatever the
            // previous call set and still applies the common settings below.
            switch (type)
            {
                case (int)ActivationType.eReader:
                    MyActivate.VendorsProductStartRegistryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath;
                    MyActivate.SetProductID = ProxyActivation.Properties.Resources.ProductID;
                    break;
                case (int)ActivationType.Dummy:
                    MyActivate.VendorsProductStartRegistryKeyPath = ProxyActivation.Properties.Resources.RegistryKeyPath + "\\" + ProxyActivation.Properties.Resources.ProductID2;
                    MyActivate.SetProductID = ProxyActivation.Properties.Resources.ProductID2;
                    break;
            }
            // These settings are the same for every type and are rewritten on each call.
            MyActivate.TelephoneNumber = "0000-00-0000";
            MyActivate.EncryptionPassword = "<encryption-password>";
            MyActivate.EncryptionSaltString = "<encryption-salt>";
            MyActivate.TrialPeriod = 30;
            MyActivate.TrialPeriodName = "試用版";
            MyActivate.RentalPeriod = 0;
            MyActivate.UseMacAddress = true;
            MyActivate.UseCpuInfo = true;
            MyActivate.WebServiceURL = "http://activation.example/NR2WebService/Service.asmx";
            MyActivate.WebServiceUseBasicAuthentication = false;
            MyActivate.WebServiceCheckPassword = "<web-service-password>";
            MyActivate.ProductIdNumberOfDigits = 6;           //製品IDの桁数を指定する
            MyActivate.SerialNoNumberOfDigits = 12;           //シリアル番号の桁数を指定する
            MyActivate.WebServiceTimeout = 60;           //サーバーのタイムアウト時間
        }

        /// <summary>
        /// アクティブ化ステータス確認
        /// </summary>
        /// <returns>アクティブ化確認処理の結果</returns>
        public ActivationStatus CertificationStatus(int type)
        {
            int result = 0;
            this.activationMessage = null;

            // Reconfigures the shared MyActivate for type before checking.
            InitActivation(type);
            result = MyActivate.ActivateStatusCheck();

            // Reset before classifying, so no value carries over from an earlier call.
            this.trialRemainingDays = 0;
            this.activationOK = false;
            // The range checks run in order. Example: 12 gives TrialPeriod with 12 remaining days,
            // and 1500 gives RentaPeriod without setting remaining days.
            if (result >= 1 && result <= 365)
            {//試用期間
                this.activationOK = true;
                this.trialRemainingDays = result;
                return ActivationStatus.TrialPeriod;
            }
            else if (result >= 1001 && result <= 2100)
            {//レンタル期間
                this.activationOK = true;
                return ActivationStatus.RentaPeriod;
            }
            else if (result >= 20000101 && result <= 21001231)
            {//アクティベートOK試用期間あり
                this.activationOK = true;
                return ActivationStatus.ActivationOK;
            }
            else if (result >= (-21001231) && result <= (-20000101))
            {//アクティベートOK試用期間なし
                // This negative band must be tested before the result <= 0 branch; otherwise it
                // would be reported as UnexpectedError.
                this.activationOK = true;
                return ActivationStatus.ActivationOK;
            }
            else if (result <= 0)
            {//残り試用日数0 試用期間終了
                // Example: -999 gives InformationDisagreement and -1 gives ActivateError, both
                // setting the failure message. 0 gives TrialPeriodEnd. -5 falls through to
                // UnexpectedError.
                switch (result)
                {
                    case -999:
                        this.activationMessage = ProxyActivation.Properties.Resources.LicenceActivateMessageFailed;
                        return ActivationStatus.InformationDisagreement;
                    case -1:
                        this.activationMessage = ProxyActivation.Properties.Resources.LicenceActivateMessageFailed;
                        return ActivationStatus.ActivateError;
                    // A result of 0 is reported as TrialPeriodEnd with zero remaining days.
                    case (0):
                        this.trialRemainingDays = result;
                        return ActivationStatus.TrialPeriodEnd;
                }
                this.activationMessage = ProxyActivation.Properties.Resources.LicenceActivateMessageFailed;
                return ActivationStatus.UnexpectedError;
            }
            else
            {//レンタル関連の状態
                // Reached only for positive values outside the earlier ranges: 366 to 1000, 2101
                // to 20000100, and above 21001231. Example: 400 gives Deactivation, 500 gives
                // ActivationOK, 1000 gives RentaPeriodEnd, and 700 gives UnexpectedError.
                switch (result)
                {
                    case 400://レンタル中にアクティベーションが解除された
                        return ActivationStatus.Deactivation;
                    case 500://レンタル中にアクティベーションされた
                        this.activationOK = true;
                        return ActivationStatus.ActivationOK;
                    case 1000://レンタル期間終了
                        return ActivationStatus.RentaPeriodEnd;
                }
                this.activationMessage = ProxyActivation.Properties.Resources.LicenceActivateMessageFailed;
                return ActivationStatus.UnexpectedError;
            }
        }

        /// <summary>
        /// アクティベート状態の判定
        /// </summary>
        /// <returns>true:アクティベート済 false:試用期間・エラー</returns>
        public bool IsLicenceActivation(int type)
        {
            bool res = false;
            // Only ActivationOK counts. Trial and rental results return false even though they set
            // the instance's ActivationOK.
            if (this.CertificationStatus(type) == ActivationStatus.ActivationOK)
            {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// 試用期間中かどうかを判定する
        /// </summary>
        /// <returns>true:試用期間中 false:試用期間終了</returns>
        public bool IsTrialPeriod(int type)
        {
            bool res = false;
            // True only for results 1 to 365; a result of 0 maps to TrialPeriodEnd and gives
            // false.
            if (this.CertificationStatus(type) == ActivationStatus.TrialPeriod)
            {
                res = true;
            }
            return res;
        }
    }
}
