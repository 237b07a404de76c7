namespace VideoPlayer.JalmeRoServices {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class VideoPlayerSoapClient : System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>, VideoPlayer.JalmeRoServices.VideoPlayerSoap {
        private System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.BeginOperationDelegate onBeginPostStatDelegate;
        
        private System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.EndOperationDelegate onEndPostStatDelegate;
        
        private System.Threading.SendOrPostCallback onPostStatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PostStatCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        public VideoPlayerSoapClient() {
        }
        
        /// <remarks/>
        public VideoPlayerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public VideoPlayerSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public VideoPlayerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public VideoPlayerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VideoPlayer.JalmeRoServices.VideoPlayerSoap.BeginPostStat(long PostID, int TimeCode, double totalSeconds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPostStat(PostID, TimeCode, totalSeconds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void VideoPlayer.JalmeRoServices.VideoPlayerSoap.EndPostStat(System.IAsyncResult result) {
            base.Channel.EndPostStat(result);
        }
        
        private System.IAsyncResult OnBeginPostStat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long PostID = ((long)(inValues[0]));
            int TimeCode = ((int)(inValues[1]));
            double totalSeconds = ((double)(inValues[2]));
            return ((VideoPlayer.JalmeRoServices.VideoPlayerSoap)(this)).BeginPostStat(PostID, TimeCode, totalSeconds, callback, asyncState);
        }
        
        private object[] OnEndPostStat(System.IAsyncResult result) {
            ((VideoPlayer.JalmeRoServices.VideoPlayerSoap)(this)).EndPostStat(result);
            return null;
        }
        
        private void OnPostStatCompleted(object state) {
            if ((this.PostStatCompleted != null)) {
                System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PostStatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PostStatAsync(long PostID, int TimeCode, double totalSeconds) {
            this.PostStatAsync(PostID, TimeCode, totalSeconds, null);
        }
        
        /// <remarks/>
        public void PostStatAsync(long PostID, int TimeCode, double totalSeconds, object userState) {
            if ((this.onBeginPostStatDelegate == null)) {
                this.onBeginPostStatDelegate = new System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.BeginOperationDelegate(this.OnBeginPostStat);
            }
            if ((this.onEndPostStatDelegate == null)) {
                this.onEndPostStatDelegate = new System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.EndOperationDelegate(this.OnEndPostStat);
            }
            if ((this.onPostStatCompletedDelegate == null)) {
                this.onPostStatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPostStatCompleted);
            }
            base.InvokeAsync(this.onBeginPostStatDelegate, new object[] {
                        PostID,
                        TimeCode,
                        totalSeconds}, this.onEndPostStatDelegate, this.onPostStatCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override VideoPlayer.JalmeRoServices.VideoPlayerSoap CreateChannel() {
            return new VideoPlayerSoapClientChannel(this);
        }
        
        private class VideoPlayerSoapClientChannel : System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>.ChannelBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap>, VideoPlayer.JalmeRoServices.VideoPlayerSoap {
            
            public VideoPlayerSoapClientChannel(System.ServiceModel.ClientBase<VideoPlayer.JalmeRoServices.VideoPlayerSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginPostStat(long PostID, int TimeCode, double totalSeconds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = PostID;
                _args[1] = TimeCode;
                _args[2] = totalSeconds;
                System.IAsyncResult _result = base.BeginInvoke("PostStat", _args, callback, asyncState);
                return _result;
            }
            
            public void EndPostStat(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PostStat", _args, result);
            }
        }
    }
}
