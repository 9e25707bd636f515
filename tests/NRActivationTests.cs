/*
 * Tests the program's NRActivation class. One test checks that a status check through the
 * activation library comes back as ActivateError, with the OK flag, licence and trial queries all
 * false. The others check that the licence flags written to HKEY_LOCAL_MACHINE read back. Before
 * each registry test, the shallowest missing key of the product path is recorded, and its subtree
 * is deleted afterwards.
 */
using System;
using System.Resources;
using Microsoft.Win32;
using Xunit;

namespace ProxyActivation.Tests
{
    /// <summary>
    /// アクティベート状態の確認（プログラムが持つアクティベーションライブラリを通す）
    /// </summary>
    public class CertificationStatusTests
    {
        [Fact]
        public void StatusCheckReportsTheLibrarysRefusalAsActivateError()
        {
            NRActivation acti = new NRActivation();
            int type = (int)NRActivation.ActivationType.eReader;

            Assert.Equal(NRActivation.ActivationStatus.ActivateError, acti.CertificationStatus(type));
            Assert.False(acti.ActivationOK);
            Assert.Equal("アクティベート失敗", acti.ActivationMessage);
            Assert.False(acti.IsLicenceActivation(type));
            Assert.False(acti.IsTrialPeriod(type));
        }
    }

    /// <summary>
    /// レジストリのアクティベートフラグ
    /// 各テストは書き込んだキーを削除し、マシンを元のままに残す
    /// </summary>
    public class RegistryFlagTests : IDisposable
    {
        #region フィールド
        /// <summary>
        /// Product key path under HKEY_LOCAL_MACHINE, read from the program's resources and chosen
        /// by whether the OS is 64-bit.
        /// </summary>
        private readonly string keyPath;
        /// <summary>
        /// テスト前に存在しなかった、最も浅いキー（テスト後に削除する）
        /// </summary>
        private readonly string firstMissingKey;
        #endregion フィールド

        public RegistryFlagTests()
        {
            this.keyPath = Resource(NRActivation.Is64bitOs() ? "RegistryKeyPath64" : "RegistryKeyPath");
            string path = null;
            // Builds the path one segment at a time (A, A\B, A\B\C) and stops at the first level
            // that doesn't open. If every level exists, firstMissingKey stays null and nothing is
            // deleted.
            foreach (string part in this.keyPath.Split('\\'))
            {
                path = path == null ? part : path + "\\" + part;
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(path, false))
                {
                    if (rk == null)
                    {
                        this.firstMissingKey = path;
                        break;
                    }
                }
            }
        }

        public void Dispose()
        {
            if (this.firstMissingKey != null)
            {
                // Passing false means no exception is thrown when the key is already gone.
                Registry.LocalMachine.DeleteSubKeyTree(this.firstMissingKey, false);
            }
        }

        /// <summary>
        /// プログラムの埋め込みリソースから文字列を読む
        /// </summary>
        private static string Resource(string name)
        {
            return new ResourceManager("ProxyActivation.Properties.Resources", typeof(NRActivation).Assembly).GetString(name);
        }

        [Fact]
        public void FlagReadsBackAsWritten()
        {
            NRActivation.SetLicenceActivationToRegistry(true);
            Assert.True(NRActivation.IsLicenceActivationFromRegistry());

            NRActivation.SetLicenceActivationToRegistry(false);
            Assert.False(NRActivation.IsLicenceActivationFromRegistry());
        }

        [Fact]
        public void AbsentKeyOrStringValueReadsAsNotActivated()
        {
            // With no value written yet, the flag reads false. A string "1" also reads false, so
            // only a numeric value counts as activated.
            Assert.False(NRActivation.IsLicenceActivationFromRegistry());

            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(this.keyPath))
            {
                rk.SetValue("Activation", "1", RegistryValueKind.String);
            }
            Assert.False(NRActivation.IsLicenceActivationFromRegistry());
        }

        [Fact]
        public void OptionFlagIsWrittenUnderProductID2AndLeavesTheMainFlag()
        {
            NRActivation.SetOptionLicenceActivationToRegistry(true);

            // The option flag goes under the ProductID2 subkey as the integer 1, while the main
            // flag under keyPath stays unset.
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(this.keyPath + "\\" + Resource("ProductID2"), false))
            {
                Assert.Equal(1, rk.GetValue("Activation"));
            }
            Assert.False(NRActivation.IsLicenceActivationFromRegistry());
        }
    }
}
