namespace ProxyActivation.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ProxyActivation.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Proxyアクティベーター イーリーダー のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レジスター認証作業 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string AuthenticationRegistration {
            get {
                return ResourceManager.GetString("AuthenticationRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アンレジスター認証 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string AuthenticationUnregistration {
            get {
                return ResourceManager.GetString("AuthenticationUnregistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3.確認後、プロキシアクティベーションを削除 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ConfirmRegistration {
            get {
                return ResourceManager.GetString("ConfirmRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   に のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string InstalledLabel {
            get {
                return ResourceManager.GetString("InstalledLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アクティベート失敗 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string LicenceActivateMessageFailed {
            get {
                return ResourceManager.GetString("LicenceActivateMessageFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string MessageTitleError {
            get {
                return ResourceManager.GetString("MessageTitleError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   警告 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string MessageTitleWarning {
            get {
                return ResourceManager.GetString("MessageTitleWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   %1 に eCase オプションソフトがアクティベート済みのため、アンレジスター認証ができません
        ///eCase オプションソフトをアンレジスター認証してから再度実行してください。 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string Option1ActivatedMessage {
            get {
                return ResourceManager.GetString("Option1ActivatedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1.プロキシアクティベーション登録の準備 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string PreparationForRegistration {
            get {
                return ResourceManager.GetString("PreparationForRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1.プロキシアクティベーションを削除の準備 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string PreparationForUnregistration {
            get {
                return ResourceManager.GetString("PreparationForUnregistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Proxyアクティベーター アクティベートの前に %1 を起動してください
        ///アクティベート済みの %1 が起動中の場合はアクティベートできませんので、終了してください のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ProducerUnactivatedMessage {
            get {
                return ResourceManager.GetString("ProducerUnactivatedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   14981990 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ProductID {
            get {
                return ResourceManager.GetString("ProductID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   14981991 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ProductID2 {
            get {
                return ResourceManager.GetString("ProductID2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロキシPC- のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ProxyLebel {
            get {
                return ResourceManager.GetString("ProxyLebel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SOFTWARE\Vendors\Newtone\Products のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string RegistryKeyPath {
            get {
                return ResourceManager.GetString("RegistryKeyPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SOFTWARE\Wow6432Node \Vendors\Newtone\Products のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string RegistryKeyPath64 {
            get {
                return ResourceManager.GetString("RegistryKeyPath64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ２．プロキシアクティベーションの登録実行 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string RunRegistration {
            get {
                return ResourceManager.GetString("RunRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2.プロキシアクティベーションを削除の実行 のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string RunUnregistration {
            get {
                return ResourceManager.GetString("RunUnregistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Version  のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string ShortVersionLabel {
            get {
                return ResourceManager.GetString("ShortVersionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   イーリーダー のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string TargetApplicationName {
            get {
                return ResourceManager.GetString("TargetApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   イーケース のようなローカル化された文字列を検索します。
        /// </summary>
        internal static string TargetApplicationName2 {
            get {
                return ResourceManager.GetString("TargetApplicationName2", resourceCulture);
            }
        }
    }
}
