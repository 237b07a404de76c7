/*
 * Runs the generated client against a StatListener on a free loopback port, or against a port
 * where nothing listens. Each test subscribes to completion events before starting the async
 * calls. It gathers the event arguments in concurrent collections and waits up to the shared
 * timeout. Then it asserts on user state, error, client state and the stats the listener stored.
 */
namespace VideoPlayer.Tests {
    
    
    public class VideoPlayerSoapClientTests {
        
        /// <summary>
        /// Caps every wait, so a missing completion fails the assertion on the false result instead
        /// of hanging the test run.
        /// </summary>
        private static readonly System.TimeSpan timeout = System.TimeSpan.FromSeconds(30);
        
        /// <summary>
        /// Binding a TcpListener to port 0 lets the operating system choose an unused port, which
        /// is read back and released for HttpListener to use.
        /// </summary>
        private static string FreePrefix() {
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)(probe.LocalEndpoint)).Port;
            probe.Stop();
            // HttpListener accepts a prefix only if it ends in a slash.
            return "http://127.0.0.1:" + port + "/";
        }
        
        private static VideoPlayer.JalmeRoServices.VideoPlayerSoapClient Client(string prefix) {
            return new VideoPlayer.JalmeRoServices.VideoPlayerSoapClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(prefix));
        }
        
        /// <summary>
        /// Starts the listener before creating the client so the first call finds it, and hands the
        /// listener back to let tests read its Stats.
        /// </summary>
        private static VideoPlayer.JalmeRoServices.VideoPlayerSoapClient ClientOfStartedService(out VideoPlayer.StatService.StatListener service) {
            string prefix = FreePrefix();
            service = new VideoPlayer.StatService.StatListener();
            service.Start(prefix);
            return Client(prefix);
        }
        
        [Xunit.FactAttribute()]
        public void PostStatAsyncPostsEachStatAndRaisesPostStatCompleted() {
            VideoPlayer.JalmeRoServices.VideoPlayerSoapClient client = ClientOfStartedService(out VideoPlayer.StatService.StatListener service);
            System.Collections.Concurrent.ConcurrentQueue<System.ComponentModel.AsyncCompletedEventArgs> completed = new System.Collections.Concurrent.ConcurrentQueue<System.ComponentModel.AsyncCompletedEventArgs>();
            // Starts at 2 to match the two PostStatAsync calls below, each completion signalling
            // once.
            System.Threading.CountdownEvent done = new System.Threading.CountdownEvent(2);
            client.PostStatCompleted += (sender, e) => {
                completed.Enqueue(e);
                done.Signal();
            };
            client.PostStatAsync(42, 17, 120.5, "first");
            client.PostStatAsync(43, 3, 60, "second");
            Xunit.Assert.True(done.Wait(timeout));
            // The completions may arrive in either order, so each one is found by its user state
            // rather than by position.
            Xunit.Assert.Contains(completed, e => "first".Equals(e.UserState) && e.Error == null);
            Xunit.Assert.Contains(completed, e => "second".Equals(e.UserState) && e.Error == null);
            Xunit.Assert.Equal(2, service.Stats.Count);
            // The 42L and 60.0 literals give the expected tuple the queue's element type of long,
            // int and double, so it compares equal to the stored stats.
            Xunit.Assert.Contains((42L, 17, 120.5), service.Stats);
            Xunit.Assert.Contains((43L, 3, 60.0), service.Stats);
        }
        
        [Xunit.FactAttribute()]
        public void OpenAsyncOpensAndCloseAsyncClosesTheConnection() {
            // Only the client's state transitions are checked, so the listener is discarded.
            VideoPlayer.JalmeRoServices.VideoPlayerSoapClient client = ClientOfStartedService(out _);
            // TryTake waits for each event in turn, so the open result is checked before
            // CloseAsync runs.
            System.Collections.Concurrent.BlockingCollection<System.ComponentModel.AsyncCompletedEventArgs> completed = new System.Collections.Concurrent.BlockingCollection<System.ComponentModel.AsyncCompletedEventArgs>();
            client.OpenCompleted += (sender, e) => completed.Add(e);
            client.CloseCompleted += (sender, e) => completed.Add(e);
            client.OpenAsync("open");
            Xunit.Assert.True(completed.TryTake(out System.ComponentModel.AsyncCompletedEventArgs opened, timeout));
            Xunit.Assert.Equal("open", opened.UserState);
            Xunit.Assert.Null(opened.Error);
            // By the time OpenCompleted has been raised, the client should report Opened.
            Xunit.Assert.Equal(System.ServiceModel.CommunicationState.Opened, client.State);
            client.CloseAsync("close");
            Xunit.Assert.True(completed.TryTake(out System.ComponentModel.AsyncCompletedEventArgs closed, timeout));
            Xunit.Assert.Equal("close", closed.UserState);
            Xunit.Assert.Null(closed.Error);
            Xunit.Assert.Equal(System.ServiceModel.CommunicationState.Closed, client.State);
        }
        
        [Xunit.FactAttribute()]
        public void PostStatAsyncToAnUnreachableServiceReportsTheError() {
            // No listener is started on this port, so the post cannot connect, and the failure is
            // expected in the event's Error rather than as a thrown exception.
            VideoPlayer.JalmeRoServices.VideoPlayerSoapClient client = Client(FreePrefix());
            System.Collections.Concurrent.BlockingCollection<System.ComponentModel.AsyncCompletedEventArgs> completed = new System.Collections.Concurrent.BlockingCollection<System.ComponentModel.AsyncCompletedEventArgs>();
            client.PostStatCompleted += (sender, e) => completed.Add(e);
            client.PostStatAsync(42, 17, 120.5, "lost");
            Xunit.Assert.True(completed.TryTake(out System.ComponentModel.AsyncCompletedEventArgs posted, timeout));
            Xunit.Assert.Equal("lost", posted.UserState);
            // Checks only that an error was reported, not its type or message.
            Xunit.Assert.NotNull(posted.Error);
        }
    }
}
