/*
 * Checks GSCForm's numbered commands through a subclass whose three command methods log to Ran:
 * ExecuteCommand(n) is expected to run method n and to drop a request made while a command runs,
 * and DoAction is expected to run it anyway.
 */
using System;
using System.Collections.Generic;
using BelreLin.form;
using Xunit;

namespace BrabeNia.Tests
{
    public class BaseFormTests
    {
        public class CommandForm : GSCForm
        {
            public List<string> Ran = new List<string>();
            public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90() { Ran.Add("0"); }
            /// <summary>
            /// Command 1 asks for command 0 from inside itself, so the expected log has no "0"
            /// between "1" and "1 end".
            /// </summary>
            public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91() { Ran.Add("1"); ExecuteCommand(0); Ran.Add("1 end"); }
            public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92() { Ran.Add("2"); DoAction(0); }
        }

        [Fact]
        public void ExecuteCommandRunsTheNumberedCommandAndDropsOneAskedWhileRunning()
        {
            using (var form = new CommandForm())
            {
                form.ExecuteCommand(0);
                form.ExecuteCommand(1);
                Assert.Equal(new[] { "0", "1", "1 end" }, form.Ran);
                form.Ran.Clear();
                form.ExecuteCommand(2);
                Assert.Equal(new[] { "2", "0" }, form.Ran);

                // a second click waiting in the queue comes in while the command lets the wait cursor show
                form.Ran.Clear();
                // Reading Handle creates the window handle that BeginInvoke needs before it can
                // queue the call.
                IntPtr handle = form.Handle;
                form.BeginInvoke(new System.Action(() => form.ExecuteCommand(0)));
                form.ExecuteCommand(1);
                Assert.Equal(new[] { "1", "1 end" }, form.Ran);
            }
        }
    }
}
