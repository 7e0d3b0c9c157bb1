namespace com.brarevik.ce.soap60.types {
    
    /// <summary>
    /// XML namespaces of the soap60 services: the data objects of every service are
    /// SOAP-encoded types of <see cref="Type"/>.
    /// </summary>
    public static class Soap60Namespaces {
        
        public const string Service = "http://schema.open.collab.net/sfee50/soap60/service";
        
        public const string Type = "http://schema.open.collab.net/sfee50/soap60/type";
    }
}
