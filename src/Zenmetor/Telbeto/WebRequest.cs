using HTTP;
using CoreLib;

namespace zenmetor.Telbeto
{
    public class WebRequest
    {
        public delegate void OnWebRequestComplete(WebRequest wr);
        private long startTime;
        
        public OnWebRequestComplete onWebRequestComplete
        {
            set
            {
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

    }
}
