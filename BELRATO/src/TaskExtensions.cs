/*
 * Lets a task run without the caller awaiting it: the async void wrapper awaits the task itself
 * and passes any exception to onException, or drops the exception when no callback is given.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BELRATO
{
    public static class TaskExtensions
    {
        public static async void RunAndForget(this Task task, Action<Exception> onException = null)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                onException?.Invoke(ex);
            }
            finally
            {
            }
        }
}
}
