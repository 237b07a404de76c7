namespace VideoPlayer.JalmeRoServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/")]
    public interface VideoPlayerSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PostStat", ReplyAction="*")]
        System.IAsyncResult BeginPostStat(long PostID, int TimeCode, double totalSeconds, System.AsyncCallback callback, object asyncState);
        
        void EndPostStat(System.IAsyncResult result);
    }
}
