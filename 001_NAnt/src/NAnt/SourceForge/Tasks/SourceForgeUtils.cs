/*
 * Looks up a file's MIME type from the extension keys under the Windows registry's
 * HKEY_CLASSES_ROOT, falling back to a generic binary type.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Util;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using Microsoft.Win32;

namespace NAnt.SourceForge.Tasks
{
    public static class SourceForgeUtils
    {
        public static string MimeType(string Filename)
        {
     // Default returned when the registry gives no content type.
     string mime = "application/octet-stream";

     string ext = System.IO.Path.GetExtension(Filename).ToLower();

     Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);

     // Both a missing extension key and a key without a "Content Type" value keep the default.
     if (rk != null&&rk.GetValue( "Content Type" ) != null)

       mime = rk.GetValue("Content Type").ToString();
     
     return mime;
        }

    }
}
