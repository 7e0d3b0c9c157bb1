// Stand-in for the BrareVik SOAP server (not the real product): reads RPC/encoded SOAP 1.1 calls
// into plain values and writes encoded answers and faults, as the soap60 proxies send and expect them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace BrareVikServer
{
    /// <summary>An encoded struct to send: its type name in the soap60 type namespace and its fields in order.</summary>
    public class SoapObject
    {
        /// <summary>
        /// Translates between SOAP 1.1 RPC/encoded XML and plain values. ReadCall finds the
        /// envelope Body and indexes every element that has an id, so that href references can be
        /// followed. Decode then turns each argument into a string, a list, a name-to-value map or
        /// null, which SoapCall's getters read as text, int, bool, struct or list. Going out,
        /// Response and Fault share one Envelope writer that declares the xsd, xsi, soapenc and tns
        /// prefixes. WriteValue encodes strings, ints, longs, booleans, UTC dates, bytes,
        /// SoapObject and SoapArray with xsi:type attributes, and skips null struct fields.
        /// </summary>
        public readonly string Type;
        public readonly List<KeyValuePair<string, object>> Fields = new List<KeyValuePair<string, object>>();

        public SoapObject(string type) { Type = type; }

        public SoapObject Add(string name, object value)
        {
            Fields.Add(new KeyValuePair<string, object>(name, value));
            return this;
        }
    }

    /// <summary>An encoded array to send; ItemType is a prefixed type name such as "tns:ProjectSoapRow" or "xsd:string".</summary>
    public class SoapArray
    {
        public readonly string ItemType;
        public readonly IList Items;

        public SoapArray(string itemType, IList items) { ItemType = itemType; Items = items; }
    }

    /// <summary>Answered to the caller as a SOAP fault.</summary>
    public class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    /// <summary>The call as read from the request body: operation, its namespace and the decoded parameters.</summary>
    public class SoapCall
    {
        public string Operation, Namespace;
        public Dictionary<string, object> Args = new Dictionary<string, object>();

        public object Get(string name)
        {
            object v;
            return Args.TryGetValue(name, out v) ? v : null;
        }

        public string Str(string name) { return Get(name) as string; }

        public int Int(string name)
        {
            string s = Str(name);
            return string.IsNullOrEmpty(s) ? 0 : XmlConvert.ToInt32(s);
        }

        public bool Bool(string name)
        {
            string s = Str(name);
            return !string.IsNullOrEmpty(s) && XmlConvert.ToBoolean(s);
        }

        public Dictionary<string, object> Struct(string name) { return Get(name) as Dictionary<string, object>; }

        public List<object> List(string name) { return Get(name) as List<object>; }
    }

    public static class Soap
    {
        public const string EnvNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string EncNs = "http://schemas.xmlsoap.org/soap/encoding/";
        public const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        public const string XsdNs = "http://www.w3.org/2001/XMLSchema";
        public const string TypeNs = "http://schema.open.collab.net/sfee50/soap60/type";

        /// <summary>Reads the first element of the body as the call; hrefs to multiRef elements are followed.</summary>
        public static SoapCall ReadCall(string raw)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(raw);
            XmlElement body = null;
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                if (n is XmlElement && n.LocalName == "Body" && n.NamespaceURI == EnvNs) body = (XmlElement)n;
            if (body == null) throw new SoapFault("The request has no SOAP body.");
            Dictionary<string, XmlElement> refs = new Dictionary<string, XmlElement>();
            foreach (XmlElement e in body.SelectNodes("descendant::*[@id]"))
                refs[e.GetAttribute("id")] = e;
            List<XmlElement> parts = Children(body);
            if (parts.Count == 0) throw new SoapFault("The SOAP body is empty.");
            SoapCall call = new SoapCall();
            call.Operation = parts[0].LocalName;
            call.Namespace = parts[0].NamespaceURI;
            foreach (XmlElement arg in Children(parts[0]))
                call.Args[arg.LocalName] = Decode(arg, refs);
            return call;
        }

        static List<XmlElement> Children(XmlElement e)
        {
            List<XmlElement> list = new List<XmlElement>();
            foreach (XmlNode n in e.ChildNodes)
                if (n is XmlElement) list.Add((XmlElement)n);
            return list;
        }

        /// <summary>Text for simple values, a list for arrays, a name-to-value map for structs, null for nil.</summary>
        static object Decode(XmlElement e, Dictionary<string, XmlElement> refs)
        {
            string href = e.GetAttribute("href");
            if (href.StartsWith("#"))
            {
                if (!refs.TryGetValue(href.Substring(1), out e)) throw new SoapFault("Unresolved reference " + href);
            }
            string nil = e.GetAttribute("nil", XsiNs);
            if (nil == "true" || nil == "1") return null;
            string type = e.GetAttribute("type", XsiNs);
            List<XmlElement> kids = Children(e);
            if (e.HasAttribute("arrayType", EncNs) || type.EndsWith(":Array") || type == "Array")
            {
                List<object> items = new List<object>();
                foreach (XmlElement k in kids) items.Add(Decode(k, refs));
                return items;
            }
            bool primitive = type.Length == 0 || e.GetNamespaceOfPrefix(type.Contains(":") ? type.Substring(0, type.IndexOf(':')) : "") == XsdNs;
            if (kids.Count > 0 || !primitive)
            {
                Dictionary<string, object> fields = new Dictionary<string, object>();
                foreach (XmlElement k in kids) fields[k.LocalName] = Decode(k, refs);
                return fields;
            }
            return e.InnerText;
        }

        /// <summary>The answer envelope: &lt;opResponse&gt; holding &lt;opReturn&gt; unless the operation is void.</summary>
        public static byte[] Response(SoapCall call, object result, bool isVoid)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("ns1", call.Operation + "Response", call.Namespace);
                if (!isVoid) WriteValue(w, call.Operation + "Return", result);
                w.WriteEndElement();
            });
        }

        public static byte[] Fault(string code, string message)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("soapenv", "Fault", EnvNs);
                w.WriteElementString("faultcode", "soapenv:" + code);
                w.WriteElementString("faultstring", message);
                w.WriteElementString("detail", "");
                w.WriteEndElement();
            });
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(ms, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soapenv", "Envelope", EnvNs);
                w.WriteAttributeString("xmlns", "xsd", null, XsdNs);
                w.WriteAttributeString("xmlns", "xsi", null, XsiNs);
                w.WriteAttributeString("xmlns", "soapenc", null, EncNs);
                w.WriteAttributeString("xmlns", "tns", null, TypeNs);
                w.WriteStartElement("soapenv", "Body", EnvNs);
                w.WriteAttributeString("soapenv", "encodingStyle", EnvNs, EncNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        static void WriteValue(XmlWriter w, string name, object v)
        {
            w.WriteStartElement(name);
            if (v == null)
                w.WriteAttributeString("xsi", "nil", XsiNs, "true");
            else if (v is string)
                Simple(w, "xsd:string", (string)v);
            else if (v is int)
                Simple(w, "xsd:int", XmlConvert.ToString((int)v));
            else if (v is long)
                Simple(w, "xsd:long", XmlConvert.ToString((long)v));
            else if (v is bool)
                Simple(w, "xsd:boolean", XmlConvert.ToString((bool)v));
            else if (v is DateTime)
                Simple(w, "xsd:dateTime", XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.Utc));
            else if (v is byte[])
                Simple(w, "xsd:base64Binary", Convert.ToBase64String((byte[])v));
            else if (v is SoapObject)
            {
                SoapObject o = (SoapObject)v;
                w.WriteAttributeString("xsi", "type", XsiNs, "tns:" + o.Type);
                foreach (KeyValuePair<string, object> f in o.Fields)
                    if (f.Value != null) WriteValue(w, f.Key, f.Value);
            }
            else if (v is SoapArray)
            {
                SoapArray a = (SoapArray)v;
                w.WriteAttributeString("xsi", "type", XsiNs, "soapenc:Array");
                w.WriteAttributeString("soapenc", "arrayType", EncNs, a.ItemType + "[" + a.Items.Count + "]");
                foreach (object item in a.Items) WriteValue(w, "item", item);
            }
            else
                throw new InvalidOperationException("Cannot encode " + v.GetType());
            w.WriteEndElement();
        }

        static void Simple(XmlWriter w, string type, string text)
        {
            w.WriteAttributeString("xsi", "type", XsiNs, type);
            w.WriteString(text);
        }
    }
}
