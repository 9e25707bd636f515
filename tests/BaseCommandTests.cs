/*
 * Checks that BaseCommand runs its constructor action before any DoAction subscriber, and that
 * CanExecute returns true when no predicate is given and otherwise returns the predicate's answer.
 */
using System.Collections.Generic;
using Xunit;

namespace ProxyActivation.Tests
{
    /// <summary>
    /// ボタンのコマンド
    /// </summary>
    public class BaseCommandTests
    {
        [Fact]
        public void ExecuteRunsTheActionThenTheDoActionSubscribers()
        {
            List<string> calls = new List<string>();
            BaseCommand command = new BaseCommand(() => calls.Add("action"), null);
            command.DoAction += () => calls.Add("subscriber");

            command.Execute(null);

            Assert.Equal(new[] { "action", "subscriber" }, calls);
        }

        [Fact]
        public void CanExecuteIsTrueWithoutPredicateElseThePredicatesAnswer()
        {
            Assert.True(new BaseCommand(null, null).CanExecute(null));
            // The predicate accepts only null, so the non-null parameter "x" gives false.
            Assert.False(new BaseCommand(null, p => p == null).CanExecute("x"));
            Assert.True(new BaseCommand(null, p => p == null).CanExecute(null));
        }
    }
}
