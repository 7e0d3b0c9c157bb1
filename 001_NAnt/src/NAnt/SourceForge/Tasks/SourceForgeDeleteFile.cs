/*
 * Deletes one item from a remote service, chosen by is-document: the document service or the file
 * release service. Each run builds one SOAP client, points it at an endpoint derived from
 * services-url, and makes a single delete call with an existing session identifier and the
 * file-id. Every failure, a BuildException included, is rethrown as a new BuildException that
 * carries only the message.
 */
using System;
using NAnt.Core;
using NAnt.Core.Attributes;
using System.Xml.Serialization;

using com.brarevik.ce.soap60.webservices.cemain;
using com.brarevik.ce.soap60.webservices.frs;
using com.brarevik.ce.soap60.webservices.docman;
using com.brarevik.ce.soap60.types;
using System.Web.Services.Protocols;

namespace NAnt.SourceForge.Tasks
{
    [TaskName("sf-delete-file")]
    public class SourceForgeDeleteFile:Task
    {
        #region Implementation of ITask

        protected override void ExecuteTask()
        {
            try
            {
                Log(Level.Info, "Deleting file with identifier \"{0}\" from {1} service ", 
                    fileId, isDocument ? "Document" : "FRS");

                if (isDocument)
                {
                    DocumentAppSoapService fs = new DocumentAppSoapService();
                    // When the URL ends with "BrareVik", those last 8 characters are replaced by
                    // the service name, so ".../services/BrareVik" becomes
                    // ".../services/DocumentApp". Any other URL is taken as the full endpoint.
                    // Only the client's Url is set, so the servicesUrl field keeps its original
                    // value across runs.
                    if (servicesUrl.EndsWith("BrareVik"))
                        fs.Url = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "DocumentApp";
                    else
                        fs.Url = servicesUrl;
                    fs.deleteDocument(sessionId, fileId);
                }
                else
                {
                    FrsAppSoapService fs = new FrsAppSoapService();
                    if (servicesUrl.EndsWith("BrareVik"))
                        fs.Url = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "FrsApp";
                    else
                        fs.Url = servicesUrl;
                    fs.deleteFrsFile(sessionId, fileId);
                }
            }
            catch (Exception ex)
            {
                // The location is reported as unknown, and the original exception is not attached.
                // Its message text is all that reaches the build log.
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion

        #region Task Parameter Properties

        private string fileId;
        private string sessionId;
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";
        /// <summary>
        /// False by default, so without is-document the file release service is used.
        /// </summary>
        private bool isDocument = false;

        #endregion

        [TaskAttribute("services-url", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string ServicesUrl
        {
            get
            {
                return servicesUrl;
            }
            set
            {
                servicesUrl = value;
            }
        }

        [TaskAttribute("session-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionId
        {
            get
            {
                return sessionId;
            }
            set
            {
                sessionId = value;
            }
        }

        [TaskAttribute("file-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string FileId
        {
            get
            {
                return fileId;
            }
            set
            {
                fileId = value;
            }
        }

        [TaskAttribute("is-document", Required = false)]
        [BooleanValidator()]
        public bool IsDocument
        {
            get
            {
                return isDocument;
            }
            set
            {
                isDocument = value;
            }
        }
    }
}
