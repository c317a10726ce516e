using HTTP;
using CoreLib;
using System.Collections.Generic;
using System.IO;

namespace zenmetor.Telbeto
{
    /// <summary>
    /// Wraps an HTTP Request: the body-taking constructor joins the writers' buffers, sends them,
    /// and calls the stored callback on completion.
    /// </summary>
    public class WebRequest
    {
        public delegate void OnWebRequestComplete(WebRequest wr);
        private long startTime;
        
        public OnWebRequestComplete onWebRequestComplete
        {
            set
            {
                // Replacing the callback after construction still counts, because completion reads
                // the field, not the constructor argument.
                _onWebRequestComplete = value;
            }
        }

        private OnWebRequestComplete _onWebRequestComplete;
        
        private Request req;
        
        public WebRequest(string url)
        {
        }

        public WebRequest(   string method,
                              string url)
        {
             
        }

        public WebRequest(   string method,
                              string url,
                              string paramstring)
        {
           

        }

        public WebRequest(   string method,
                              string url,
                              string paramstring,
                              OnWebRequestComplete deleg)
        {
        }

        public WebRequest(   string method,
                              string url,
                              OnWebRequestComplete deleg)
        {
        }

        public WebRequest(  string url, 
                            OnWebRequestComplete deleg)
        {
        }

        // Sends the writers' contents as the body; deleg is called when the request ends,
        // whether or not it succeeded
        public WebRequest(  string url,
                            string method,
                            List<StreamWriter> body,
                            OnWebRequestComplete deleg)
        {
            _onWebRequestComplete = deleg;
            MemoryStream data = new MemoryStream();
            foreach (StreamWriter writer in body)
            {
                // Flushing first makes sure buffered text has reached each writer's MemoryStream.
                writer.Flush();
                ((MemoryStream)writer.BaseStream).WriteTo(data);
            }
            // Start time in UTC ticks of 100 nanoseconds.
            startTime = System.DateTime.UtcNow.Ticks;
            req = new Request(method, url, data.ToArray());
            req.Send(delegate(Request done)
            {
                // The field is read when the request ends, so a null callback simply skips
                // notification.
                if (_onWebRequestComplete != null)
                    _onWebRequestComplete(this);
            });
        }

    }
}
