// Stand-in for the BrareVik SOAP server (not the real product): an HttpListener on 127.0.0.1 that
// serves /ce-soap60/services/{BrareVik,TrackerApp,DocumentApp,FrsApp,PlanningApp,SimpleFileStorageApp}
// and hands each call to the in-memory Store.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace BrareVikServer
{
    public class Server : IDisposable
    {
        public const string ServicesPath = "/ce-soap60/services/";

        readonly Store store;
        readonly HttpListener listener = new HttpListener();
        Thread thread;

        public Server(Store store, int port)
        {
            this.store = store;
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + ServicesPath);
        }

        public int Port { get; private set; }

        /// <summary>The main service's URL; the tasks derive the other services' URLs from it.</summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + Port + ServicesPath + "BrareVik"; }
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(context); }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }
        }

        void Handle(HttpListenerContext context)
        {
            string service = context.Request.Url.AbsolutePath.Substring(ServicesPath.Length).TrimEnd('/');
            byte[] answer;
            int status = 200;
            if (context.Request.HttpMethod != "POST")
            {
                answer = Encoding.UTF8.GetBytes("BrareVik stand-in: POST SOAP calls to " + ServicesPath + service);
                context.Response.ContentType = "text/plain";
            }
            else
            {
                string raw;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    raw = reader.ReadToEnd();
                SoapCall call = null;
                try
                {
                    call = Soap.ReadCall(raw);
                    bool isVoid;
                    object result;
                    lock (store) result = store.Invoke(service, call, out isVoid);
                    answer = Soap.Response(call, result, isVoid);
                }
                catch (SoapFault fault)
                {
                    status = 500;
                    answer = Soap.Fault("Server", fault.Message);
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = Soap.Fault(call == null ? "Client" : "Server", e.Message);
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
            }
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }
    }
}
