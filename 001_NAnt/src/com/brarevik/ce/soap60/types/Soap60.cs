namespace com.brarevik.ce.soap60.types {
    
    /// <summary>
    /// XML namespaces of the soap60 services: the data objects of every service are
    /// SOAP-encoded types of <see cref="Type"/>.
    /// </summary>
    public static class Soap60Namespaces {
        
        public const string Service = "http://schema.open.collab.net/sfee50/soap60/service";
        
        public const string Type = "http://schema.open.collab.net/sfee50/soap60/type";
    }
    
    /// <summary>
    /// Event data of a finished asynchronous soap60 call; Result is the call's return value
    /// and throws if the call failed or was cancelled.
    /// </summary>
    public class SoapCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SoapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public T Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }
}
