// Stand-in for ASP.NET SignalR 2 and its OWIN host: serves hubs to the jQuery SignalR 2 client by long polling.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Owin;

[assembly: PreApplicationStartMethod(typeof(HubHost), "Start")]

namespace Owin
{
    public interface IAppBuilder
    {
    }

    public static class OwinExtensions
    {
        /// <summary>
        /// Only stores the configuration, whereas SignalR's MapSignalR adds its middleware to the
        /// OWIN pipeline at /signalr.
        /// </summary>
        public static void MapSignalR(this IAppBuilder app, HubConfiguration config)
        {
            HubHost.Config = config;
        }
    }
}

namespace Microsoft.AspNet.SignalR
{
    public class HubConfiguration
    {
        public bool EnableJSONP { get; set; }
    }

    public class Hub
    {
        public dynamic Clients
        {
            // Offers only All, whereas SignalR's Hub.Clients also has Caller, Others, Group and
            // more.
            get { return new { All = new HubClients { Hub = GetType().Name } }; }
        }
    }
}

namespace Microsoft.AspNet.SignalR.Hubs
{
    public class HubClients : DynamicObject
    {
        public string Hub;

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            HubHost.Messages.Enqueue(new { H = Hub, M = binder.Name, A = args });
            // Gives null, whereas calling a client method in SignalR returns a Task.
            result = null;
            return true;
        }
    }

    public class HubHost : IHttpModule, IAppBuilder
    {
        public static HubConfiguration Config;
        public static ConcurrentQueue<object> Messages = new ConcurrentQueue<object>();
        static Type[] types = typeof(Hub).Assembly.GetTypes();

        public static void Start()
        {
            HttpApplication.RegisterModule(typeof(HubHost));
            ((dynamic)Activator.CreateInstance(types.First(t => t.Name == "Startup"))).Configuration(new HubHost());
        }

        public void Init(HttpApplication app)
        {
            app.BeginRequest += (sender, e) => Answer(app.Context);
        }

        void Answer(HttpContext context)
        {
            var request = context.Request;
            if (!request.Path.StartsWith("/signalr/"))
            {
                return;
            }
            var json = new JavaScriptSerializer();
            object answer;
            if (request.Path == "/signalr/send")
            {
                var data = (Dictionary<string, object>)json.DeserializeObject(request["data"]);
                var hub = Activator.CreateInstance(types.First(t => t.IsSubclassOf(typeof(Hub)) && t.Name.ToLower().Equals(data["H"])));
                answer = new { I = data["I"], R = hub.GetType().GetMethods().First(m => StringComparer.OrdinalIgnoreCase.Equals(m.Name, data["M"])).Invoke(hub, (object[])data["A"]) };
            }
            else
            {
                var messages = Messages.ToArray();
                var cursor = request["messageId"] == null ? messages.Length : int.Parse(request["messageId"]);
                answer = new { Url = "/signalr", ProtocolVersion = "2.1", TransportConnectTimeout = 5, Response = "started", S = 1, C = messages.Length.ToString(), M = messages.Skip(cursor), L = 1000 };
            }
            var callback = request["callback"];
            context.Response.Write(Config.EnableJSONP && callback != null ? callback + "(" + json.Serialize(answer) + ");" : json.Serialize(answer));
            context.ApplicationInstance.CompleteRequest();
        }

        public void Dispose()
        {
        }
    }
}
