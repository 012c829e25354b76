/*
 * Runs a modal window and answers it step by step from a WinForms timer, whose ticks the modal
 * message loop handles while showModal blocks. Each tick takes the newest visible form and runs
 * the next step on it, unless a step on that same form is still running. Run throws when a step
 * fails, when a window stays open about five seconds after the last step, or when the window
 * closes before all steps have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OutlookWebdesktopConnector.Tests
{
    /// <summary>
    /// Drives modal windows as a user would: while <c>showModal</c> runs, each step gets the newest
    /// open window in turn, from the window's own message loop. A step that opens another modal
    /// window lets the next step act on that one.
    /// </summary>
    public static class Ui
    {
        public static void Run(Action showModal, params Action<Form>[] steps)
        {
            Exception failure = null;
            var next = 0;
            var idleTicks = 0;
            // Holds the forms whose step is still running. A step that opens a modal dialog blocks
            // inside its tick, and later ticks must leave that form alone and act only on the new
            // dialog.
            var busy = new Stack<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // 25 ticks of 200 ms come to about five seconds, and the counter grows only once
                // all steps have run.
                if (next == steps.Length && form != null && ++idleTicks > 25)
                {
                    failure = new Exception("the window stayed open after the last step");
                    CloseAll();
                }
                // After a failure no further step runs, even while CloseAll's windows are closing.
                if (form == null || (busy.Count > 0 && busy.Peek() == form) || next == steps.Length || failure != null)
                {
                    return;
                }
                busy.Push(form);
                try
                {
                    steps[next++](form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    CloseAll();
                }
                finally
                {
                    busy.Pop();
                }
            };
            timer.Start();
            try
            {
                showModal();
            }
            finally
            {
                timer.Dispose();
            }
            // A failure is reported before the step count, so its message and inner exception are
            // not lost.
            if (failure != null)
            {
                throw new Exception("Step " + next + " failed: " + failure.Message, failure);
            }
            if (next != steps.Length)
            {
                throw new Exception("The window closed after step " + next + " of " + steps.Length);
            }
        }

        private static void CloseAll()
        {
            // Closes the newest form first, after copying the list to an array, because closing a
            // form changes OpenForms.
            foreach (var open in Application.OpenForms.Cast<Form>().Reverse().ToArray())
            {
                open.Close();
            }
        }

        public static void Click(Form form, string buttonName)
        {
            TestDhs.Find<Button>(form, buttonName).PerformClick();
        }
    }
}
