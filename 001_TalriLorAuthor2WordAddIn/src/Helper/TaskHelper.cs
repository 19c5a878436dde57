using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.Helper
{
    public static class TaskHelper
    {
        /// <summary>
        /// Runs the asynchronous action on a new STA thread with a message loop, which windows
        /// such as the sign-in browser need. The task returned completes, or faults, when the
        /// action's task does.
        /// </summary>
        public static Task TaskRunSta(Func<Task> action)
        {
            var completion = new TaskCompletionSource<object>();
            var thread = new Thread(() =>
            {
                var marshal = new Control();
                marshal.CreateControl();
                SynchronizationContext.SetSynchronizationContext(new ThreadContext(marshal));
                Task task;
                try
                {
                    task = action();
                }
                catch (Exception ex)
                {
                    task = Task.FromException(ex);
                }

                // The thread's own message loop, until the action is done: it runs the
                // continuations posted to this thread.
                while (!((IAsyncResult)task).AsyncWaitHandle.WaitOne(10))
                {
                    Application.DoEvents();
                }

                if (task.IsFaulted)
                {
                    completion.SetException(task.Exception.InnerExceptions);
                }
                else if (task.IsCanceled)
                {
                    completion.SetCanceled();
                }
                else
                {
                    completion.SetResult(null);
                }
                marshal.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return completion.Task;
        }

        /// <summary>
        /// Runs the continuations of the action on its own thread, through a control made there.
        /// </summary>
        private class ThreadContext : SynchronizationContext
        {
            private readonly Control marshal;

            public ThreadContext(Control marshal)
            {
                this.marshal = marshal;
            }

            public override void Post(SendOrPostCallback callback, object state)
            {
                marshal.BeginInvoke(callback, state);
            }

            public override void Send(SendOrPostCallback callback, object state)
            {
                marshal.Invoke(callback, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
