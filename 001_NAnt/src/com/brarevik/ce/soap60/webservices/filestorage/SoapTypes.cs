namespace com.brarevik.ce.soap60.webservices.filestorage {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    public delegate void endFileUpload1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void endFileUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class getSize1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getSize1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public delegate void getSize1CompletedEventHandler(object sender, getSize1CompletedEventArgs e);
    public partial class getSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public delegate void getSizeCompletedEventHandler(object sender, getSizeCompletedEventArgs e);
    public partial class read1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal read1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    public delegate void read1CompletedEventHandler(object sender, read1CompletedEventArgs e);
    public partial class readCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal readCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    public delegate void readCompletedEventHandler(object sender, readCompletedEventArgs e);
    public partial class startFileUpload1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal startFileUpload1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public delegate void startFileUpload1CompletedEventHandler(object sender, startFileUpload1CompletedEventArgs e);
    public partial class startFileUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal startFileUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public delegate void startFileUploadCompletedEventHandler(object sender, startFileUploadCompletedEventArgs e);
    public delegate void write1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void writeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
