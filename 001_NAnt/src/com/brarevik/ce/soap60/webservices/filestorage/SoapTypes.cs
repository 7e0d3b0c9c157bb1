/*
 * Declares the completion-handler delegates and typed event-args classes for the file-storage
 * service's asynchronous calls. Each operation comes as a plain variant and a ...1 variant with
 * the same signature. getSize yields a long, read yields a byte[] and startFileUpload yields a
 * string. endFileUpload and write use plain AsyncCompletedEventArgs, so they carry no result
 * value.
 */
namespace com.brarevik.ce.soap60.webservices.filestorage {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    /// <summary>
    /// Handlers for both endFileUpload delegates receive only the AsyncCompletedEventArgs members:
    /// Error, Cancelled and UserState.
    /// </summary>
    public delegate void endFileUpload1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void endFileUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class getSize1CompletedEventArgs : SoapCompletedEventArgs<long> {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these args. It
        /// passes the results array, exception, cancelled flag and user state unchanged to
        /// SoapCompletedEventArgs&lt;long&gt;.
        /// </summary>
        internal getSize1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getSize1CompletedEventHandler(object sender, getSize1CompletedEventArgs e);
    public partial class getSizeCompletedEventArgs : SoapCompletedEventArgs<long> {
        internal getSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    /// <summary>
    /// A getSize handler takes getSizeCompletedEventArgs, not the getSize1 args type, so the two
    /// delegates cannot be swapped even though both carry a long.
    /// </summary>
    public delegate void getSizeCompletedEventHandler(object sender, getSizeCompletedEventArgs e);
    public partial class read1CompletedEventArgs : SoapCompletedEventArgs<byte[]> {
        /// <summary>
        /// The read result is typed byte[], the same for read1 and read.
        /// </summary>
        internal read1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void read1CompletedEventHandler(object sender, read1CompletedEventArgs e);
    public partial class readCompletedEventArgs : SoapCompletedEventArgs<byte[]> {
        internal readCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void readCompletedEventHandler(object sender, readCompletedEventArgs e);
    public partial class startFileUpload1CompletedEventArgs : SoapCompletedEventArgs<string> {
        /// <summary>
        /// The startFileUpload result is a string, as it is for the unnumbered variant below.
        /// </summary>
        internal startFileUpload1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void startFileUpload1CompletedEventHandler(object sender, startFileUpload1CompletedEventArgs e);
    public partial class startFileUploadCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal startFileUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void startFileUploadCompletedEventHandler(object sender, startFileUploadCompletedEventArgs e);
    /// <summary>
    /// write completions report no value, as endFileUpload completions do, so a handler learns the
    /// outcome only from Error and Cancelled.
    /// </summary>
    public delegate void write1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void writeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
