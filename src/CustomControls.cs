/*
 * Wraps a parameterless delegate as a WPF ICommand, so a view can expose a command without writing
 * a subclass. Execute runs the stored delegate and then any DoAction subscribers. An optional
 * predicate decides availability, and change notification goes through WPF's CommandManager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProxyActivation
{
    /// <summary>
    /// オーバーライド無しでDelegate付きのICommandを作るためのデリゲート
    /// </summary>
    public delegate void SimpleAction();

    /// <summary>
    /// ICommandの実装クラス
    /// Functionをプロパティとして持つ
    /// </summary>
    public class BaseCommand : ICommand
    {
        #region フィールド
        /// <summary>
        /// Null when built by the parameterless constructor or given a null execute; Execute then
        /// skips it.
        /// </summary>
        protected SimpleAction baseExecute;
        /// <summary>
        /// Optional; null makes the command always executable.
        /// </summary>
        protected Predicate<object> canExecute;
        #endregion フィールド

        /// <summary>
        /// コンストラクタ 
        /// この時点では、関数はセットされない
        /// </summary>
        public BaseCommand()
            :this(null, null)
        { 
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="execute">実行時に呼び出される関数</param>
        /// <param name="can">実行できる状態にあるか調べるための関数</param>
        public BaseCommand(SimpleAction execute, Predicate<object> can)
        {
            if (execute != null)
            {
                baseExecute = execute;
            }
            canExecute = can;
        }

        /// <summary>
        /// コマンドを見たものが実行するかどうか判定するイベントハンドラ
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Subscribers are attached to CommandManager.RequerySuggested, so WPF itself triggers
            // CanExecute re-queries; this class never raises the event.
            add
            {
                System.Windows.Input.CommandManager.RequerySuggested += value;
            }

            remove
            {
                System.Windows.Input.CommandManager.RequerySuggested -= value;
            }
        }
        
        /// <summary>
        /// 作成した Delegateが呼び出し可能か吟味するメソッド
        /// </summary>
        /// <param name="parameter">オブジェクト型</param>
        public virtual bool CanExecute(object parameter)
        {
            // With no predicate, every parameter, including null, yields true.
            if (canExecute == null)
                return (true);
            return (canExecute(parameter));
        }
        
        /// <summary>
        /// コマンドの実行
        /// 作成した Delegateを呼び出す
        /// </summary>
        /// <param name="parameter">オブジェクト型</param>
        public virtual void Execute(object parameter)
        {
            // The parameter is not passed on. The stored delegate runs first, then the DoAction
            // event; either may be absent.
            if (baseExecute != null)
                baseExecute();
            if (DoAction != null)
                DoAction();
        }

        /// <summary>
        /// Convenience overload for code callers; same as Execute(null).
        /// </summary>
        public virtual void Execute()
        {
            Execute(null);
        }

        /// <summary>
        /// コマンド実行時に呼び出されるイベント
        /// </summary>
        public event SimpleAction DoAction;
    }
}
