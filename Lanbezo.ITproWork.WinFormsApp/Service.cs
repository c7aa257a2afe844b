using System;
using System.ServiceModel;
using System.Threading;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Runs one action on a short-lived channel of the contract T, on the named client endpoint
    /// of the config; an empty name means the endpoint that Program.Main puts into the AppDomain
    /// data "DefaultWCFEndPoint". A failed action aborts the channel and rethrows.
    /// </summary>
    public class Service<T>
    {
        public void Use(Action<T> action, string endpointConfigurationName = "")
        {
            if (string.IsNullOrEmpty(endpointConfigurationName))
            {
                endpointConfigurationName = (string) AppDomain.CurrentDomain.GetData("DefaultWCFEndPoint");
            }
            WithoutSynchronizationContext(() =>
            {
                var factory = new ChannelFactory<T>(endpointConfigurationName);
                var channel = (IClientChannel) factory.CreateChannel();
                try
                {
                    action((T) channel);
                    channel.Close();
                    factory.Close();
                }
                catch
                {
                    channel.Abort();
                    factory.Abort();
                    throw;
                }
            });
        }

        /// <summary>
        /// Mono's WCF client may hand the end of a blocking call to the calling thread's
        /// synchronization context; on the UI thread, which is blocked in that call, it would never
        /// run. So the call runs without one.
        /// </summary>
        internal static void WithoutSynchronizationContext(Action call)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
