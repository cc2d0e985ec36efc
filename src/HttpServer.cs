/*
 * Listens on a port for any host name, deserializes each POST body as JSON into T and passes it to
 * OnRequest, reporting state through OnStatusChange and failures through OnError. Requests are
 * handled one at a time, because each callback finishes its request before asking for the next.
 * Stop clears the listener under the lock, and pending callbacks compare their AsyncState with the
 * current listener to detect a stopped or replaced server.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;

namespace XProtectGateway
{
    public class HttpServer<T>
    {
        public delegate void OnStatusChangeDelegate(bool running);

        public delegate void OnRequestDelegate(T requestBody);

        public delegate void OnErrorDelegate(Exception ex);

        private HttpListener _httpListener;

        private readonly object _lock = new object();

        public OnStatusChangeDelegate OnStatusChange { get; set; }

        public OnRequestDelegate OnRequest { get; set; }

        public OnErrorDelegate OnError { get; set; }

        public bool IsRunning => _httpListener != null;

        public void Start(int port)
        {
            try
            {
                // An existing listener is reused, so a new port takes effect only after Stop has
                // cleared it.
                if (_httpListener == null)
                {
                    _httpListener = new HttpListener();
                    _httpListener.Prefixes.Add(string.Format("http://*:{0}/", port));
                }
                _httpListener.Start();
                OnStatusChange?.Invoke(running: true);
                _httpListener.BeginGetContext(WebRequestCallback, _httpListener);
            }
            catch (Exception ex)
            {
                // On failure the listener is dropped so IsRunning reads false, but OnStatusChange
                // is not raised.
                _httpListener?.Close();
                _httpListener = null;
                OnError?.Invoke(ex);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _httpListener?.Stop();
                _httpListener = null;
            }
            OnStatusChange?.Invoke(running: false);
        }

        private void WebRequestCallback(IAsyncResult result)
        {
            HttpListenerContext httpListenerContext;
            lock (_lock)
            {
                // A callback from a stopped or replaced listener returns before EndGetContext.
                if (_httpListener != result.AsyncState)
                {
                    return;
                }
                httpListenerContext = _httpListener.EndGetContext(result);
            }
            if (httpListenerContext.Request.HttpMethod == "POST")
            {
                httpListenerContext.Response.StatusCode = 200;
                using (StreamReader streamReader = new StreamReader(httpListenerContext.Request.InputStream))
                {
                    try
                    {
                        OnRequest?.Invoke(JsonConvert.DeserializeObject<T>(streamReader.ReadToEnd()));
                    }
                    catch (Exception ex)
                    {
                        httpListenerContext.Response.StatusCode = 500;
                        OnError?.Invoke(ex);
                    }
                }
            }
            else
            {
                httpListenerContext.Response.StatusCode = 400;
            }
            lock (_lock)
            {
                if (_httpListener != result.AsyncState)
                {
                    return;
                }
                // Closing the output stream sends the status set above with an empty body; the
                // next accept is queued only while this listener is still current.
                httpListenerContext.Response.OutputStream.Close();
                _httpListener.BeginGetContext(WebRequestCallback, _httpListener);
            }
        }
    }
}
