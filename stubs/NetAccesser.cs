/*
 * Stand-in for the framework's server access. Instead of posting to the application server it
 * calls the named method of the facade stand-in (namespace AppServer) in process, with FacadeURL
 * as the facade's data folder. A failure gives null, with HasError set and the exception in Error.
 */
using System;
using System.Reflection;

namespace Romens.RCP.NET
{
    public enum emLinkType { Post, InsideLink }

    public class NetAccesser
    {
        private readonly string url;

        public NetAccesser(string url, emLinkType linkType)
        {
            this.url = url;
        }

        public bool HasError { get; private set; }
        public Exception Error { get; private set; }

        public object DoPostBack(string facade, string userGuid, string method, object param)
        {
            HasError = false;
            Error = null;
            try
            {
                Type type = typeof(NetAccesser).Assembly.GetType("AppServer." + facade, true);
                object server = Activator.CreateInstance(type, url);
                return type.GetMethod(method).Invoke(server, new object[] { param });
            }
            catch (Exception ex)
            {
                HasError = true;
                Error = ex is TargetInvocationException ? ex.InnerException : ex;
                return null;
            }
        }
    }
}
