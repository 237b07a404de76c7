// The library's example: posts each PostID TimeCode totalSeconds triple to the service at args[0].
namespace VideoPlayer.Example {
    
    
    public class Program {
        
        public static void Main(string[] args) {
            VideoPlayer.JalmeRoServices.VideoPlayerSoapClient client = new VideoPlayer.JalmeRoServices.VideoPlayerSoapClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(args[0]));
            System.Globalization.CultureInfo invariant = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.ManualResetEventSlim closed = new System.Threading.ManualResetEventSlim();
            // Counts only whole triples, so leftover arguments are ignored: 8 arguments give (8 -
            // 1) / 3 = 2.
            int pending = (args.Length - 1) / 3;
            client.OpenCompleted += (sender, e) => Report("Opened", client, e);
            client.PostStatCompleted += (sender, e) => {
                Report("Posted", client, e);
                // Interlocked because completions may run concurrently; whichever completion
                // brings the count to zero closes the client.
                if ((System.Threading.Interlocked.Decrement(ref pending) == 0)) {
                    client.CloseAsync();
                }
            };
            client.CloseCompleted += (sender, e) => {
                Report("Closed", client, e);
                closed.Set();
            };
            client.OpenAsync();
            for (int i = 1; ((i + 2) < args.Length); i += 3) {
                // The three argument strings joined by spaces become the user state that Report
                // prints.
                client.PostStatAsync(long.Parse(args[i], invariant), int.Parse(args[(i + 1)], invariant), double.Parse(args[(i + 2)], invariant), string.Join(" ", args, i, 3));
            }
            // Blocks until CloseCompleted sets the event, so Main does not return while calls are
            // outstanding.
            closed.Wait();
        }
        
        private static void Report(string what, VideoPlayer.JalmeRoServices.VideoPlayerSoapClient client, System.ComponentModel.AsyncCompletedEventArgs e) {
            System.Console.WriteLine("{0}: State={1} userState={2}{3}", what, client.State, e.UserState, ((e.Error == null) ? "" : (" Error=" + e.Error.Message)));
        }
    }
}
