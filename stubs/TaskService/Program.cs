// Stand-in for the task server, which can't be had here. Hosts TaskService on WSHttpBinding with
// no security at the address given as the first argument (or the default one), prints that
// address and runs until the process is stopped; it reads no standard input. Every answer closes
// its connection (see ConnectionCloser).
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.StandIn
{
    public static class Program
    {
        public const string DefaultAddress = "http://localhost:8733/ITproWork/TaskService";

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DefaultAddress;
            Start(address);
            Console.WriteLine("Listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens a host for a new, empty TaskService at the address. The caller closes it.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            var binding = new WSHttpBinding(SecurityMode.None);
            // Requests and responses carry whole files and images as XML text.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var service = new TaskService();
            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(typeof(ITaskService), binding, "").Behaviors.Add(new ConnectionCloser());
            // Every pending wait holds a call open; the default limits would soon be reached.
            host.Description.Behaviors.Add(new ServiceThrottlingBehavior
            {
                MaxConcurrentCalls = 1000,
                MaxConcurrentSessions = 1000,
                MaxConcurrentInstances = 1000
            });
            host.Description.Behaviors.Add(new LateAnswerHandler());
            host.Closing += (sender, e) => service.EndWaits();
            // Under Mono each pending wait holds a thread-pool thread; without spare threads the
            // next calls would wait for the pool to grow.
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 64), Math.Max(ports, 64));
            host.Open();
            return host;
        }

        /// <summary>
        /// Mono's host doesn't wait for the calls in progress when it closes. Answering such a call
        /// afterwards fails, and Mono's dispatcher, trying to answer that failure too, would take
        /// the process down unless an error handler takes the failure.
        /// </summary>
        private class LateAnswerHandler : IServiceBehavior, IErrorHandler
        {
            public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
                Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
                foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
                {
                    dispatcher.ErrorHandlers.Add(this);
                }
            }

            public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
            }

            public bool HandleError(Exception error)
            {
                return error is ObjectDisposedException;
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
            }
        }

        /// <summary>
        /// Mono's HTTP listener closes a kept-alive connection after 15 s idle, while clients keep it
        /// longer. A call sent on it just as it closes reaches the host with its socket closed; reading
        /// the caller's address then throws on a pool thread and ends the process. Every answer
        /// therefore carries "Connection: close": clients open a new connection per call and never
        /// reuse an idle one.
        /// </summary>
        private class ConnectionCloser : IEndpointBehavior, IDispatchMessageInspector
        {
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                if (reply == null) return;
                object property;
                if (!reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out property))
                {
                    property = new HttpResponseMessageProperty();
                    reply.Properties.Add(HttpResponseMessageProperty.Name, property);
                }
                ((HttpResponseMessageProperty) property).Headers[HttpResponseHeader.Connection] = "close";
            }
        }
    }
}
