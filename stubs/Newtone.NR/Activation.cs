// Stand-in for the vendor's activation library Newtone.NR and its licence server, which are not
// to be had here. It refuses every activation: the status check reports an activation error and
// every proxy step fails. The settings are only kept; it makes no network call.
namespace Newtone.NR
{
    /// <summary>
    /// アクティベーションライブラリのスタンドイン（常に拒否する）
    /// </summary>
    public class Activation
    {
        #region プロパティ
        /// <summary>
        /// 製品のレジストリキーのパス
        /// </summary>
        public string VendorsProductStartRegistryKeyPath { get; set; }
        /// <summary>
        /// 製品ID
        /// </summary>
        public string SetProductID { get; set; }
        /// <summary>
        /// 問い合わせ先の電話番号
        /// </summary>
        public string TelephoneNumber { get; set; }
        /// <summary>
        /// 暗号化パスワード
        /// </summary>
        public string EncryptionPassword { get; set; }
        /// <summary>
        /// 暗号化ソルト文字列
        /// </summary>
        public string EncryptionSaltString { get; set; }
        /// <summary>
        /// 試用期間（日数）
        /// </summary>
        public int TrialPeriod { get; set; }
        /// <summary>
        /// 試用期間の名称
        /// </summary>
        public string TrialPeriodName { get; set; }
        /// <summary>
        /// レンタル期間
        /// </summary>
        public int RentalPeriod { get; set; }
        /// <summary>
        /// MACアドレスを使用するか
        /// </summary>
        public bool UseMacAddress { get; set; }
        /// <summary>
        /// CPU情報を使用するか
        /// </summary>
        public bool UseCpuInfo { get; set; }
        /// <summary>
        /// ライセンスサーバーのURL（このスタンドインは接続しない）
        /// </summary>
        public string WebServiceURL { get; set; }
        /// <summary>
        /// ライセンスサーバーで基本認証を使用するか
        /// </summary>
        public bool WebServiceUseBasicAuthentication { get; set; }
        /// <summary>
        /// ライセンスサーバーの確認パスワード
        /// </summary>
        public string WebServiceCheckPassword { get; set; }
        /// <summary>
        /// 製品IDの桁数
        /// </summary>
        public int ProductIdNumberOfDigits { get; set; }
        /// <summary>
        /// シリアル番号の桁数
        /// </summary>
        public int SerialNoNumberOfDigits { get; set; }
        /// <summary>
        /// サーバーのタイムアウト時間
        /// </summary>
        public int WebServiceTimeout { get; set; }
        #endregion プロパティ

        #region メソッド
        /// <summary>
        /// アクティベート状態の確認
        /// </summary>
        /// <returns>常に -1（アクティベーション時のエラー）</returns>
        public int ActivateStatusCheck()
        {
            return -1;
        }

        /// <summary>
        /// プロキシアクティベーション登録の準備
        /// </summary>
        /// <returns>常に false（拒否）</returns>
        public bool ProxyActivateRegisterPrepare()
        {
            return false;
        }

        /// <summary>
        /// プロキシアクティベーションの登録実行
        /// </summary>
        /// <returns>常に false（拒否）</returns>
        public bool ProxyActivateRegisterExecute()
        {
            return false;
        }

        /// <summary>
        /// プロキシアクティベーション登録の確定
        /// </summary>
        /// <returns>常に false（拒否）</returns>
        public bool ProxyActivateRegisterFix()
        {
            return false;
        }

        /// <summary>
        /// プロキシアクティベーション削除の準備
        /// </summary>
        /// <returns>常に false（拒否）</returns>
        public bool ProxyActivateRemovePrepare()
        {
            return false;
        }

        /// <summary>
        /// プロキシアクティベーション削除の実行
        /// </summary>
        /// <returns>常に false（拒否）</returns>
        public bool ProxyActivateRemoveExecute()
        {
            return false;
        }
        #endregion メソッド
    }
}
