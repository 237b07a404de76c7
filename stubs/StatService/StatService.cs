// A stand-in for the player's statistics web service, not the real one: it answers the
// SOAP 1.1 PostStat call that VideoPlayerSoapClient sends, keeps each stat and prints it.
namespace VideoPlayer.StatService {
    
    
    public class StatListener {
        
        private static readonly System.Xml.Linq.XNamespace ns = "http://tempuri.org/";
        
        private System.Net.HttpListener listener = new System.Net.HttpListener();
        
        public System.Collections.Concurrent.ConcurrentQueue<(long PostID, int TimeCode, double totalSeconds)> Stats = new System.Collections.Concurrent.ConcurrentQueue<(long PostID, int TimeCode, double totalSeconds)>();
        
        public void Start(string prefix) {
            this.listener.Prefixes.Add(prefix);
            this.listener.Start();
            System.Threading.Tasks.Task.Run(this.Serve);
        }
        
        private async System.Threading.Tasks.Task Serve() {
            for (; ; ) {
                System.Net.HttpListenerContext context = await this.listener.GetContextAsync();
                try {
                    System.Xml.Linq.XElement call = System.Linq.Enumerable.Single(System.Xml.Linq.XDocument.Load(context.Request.InputStream).Descendants(ns + "PostStat"));
                    (long PostID, int TimeCode, double totalSeconds) stat = (((long)(call.Element(ns + "PostID"))), ((int)(call.Element(ns + "TimeCode"))), ((double)(call.Element(ns + "totalSeconds"))));
                    this.Stats.Enqueue(stat);
                    System.Console.WriteLine(System.FormattableString.Invariant($"PostStat PostID={stat.PostID} TimeCode={stat.TimeCode} totalSeconds={stat.totalSeconds}"));
                    byte[] body = System.Text.Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><PostStatResponse xmlns=\"http://tempuri.org/\"/></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (System.Exception ex) {
                    System.Console.WriteLine("Bad request: " + ex.Message);
                    // A request it cannot read gets HTTP 400 with an empty body, whereas a SOAP
                    // 1.1 service reports a failed call as HTTP 500 with a Fault element.
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }
        
        public static void Main(string[] args) {
            new StatListener().Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8731/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
