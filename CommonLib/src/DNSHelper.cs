using System;
using System.Net;
using System.Threading.Tasks;

namespace CommonLib
{
    public static class DNSHelper
    {
        /// <summary>
        /// This machine's host entry, or null when it can't be had within a few seconds.
        /// </summary>
        public static IPHostEntry GetHostEntryTask()
        {
            try
            {
                var task = Task.Run(() => Dns.GetHostEntry(Dns.GetHostName()));
                return task.Wait(TimeSpan.FromSeconds(5)) ? task.Result : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
