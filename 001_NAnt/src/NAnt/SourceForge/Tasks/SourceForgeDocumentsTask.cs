/*
 * Lists the documents in one folder and runs the nested tasks once per document, passing each
 * document's fields to them through build properties. ExecuteTask first rewrites services-url to
 * the document service endpoint and fetches the folder's list with the session identifier. For
 * every row it then writes the property named by document, plus each optional property whose name
 * was configured, and runs the child tasks. Nothing clears the properties after the loop, so the
 * values from the last row stay set. A BuildException propagates unchanged; any other failure is
 * wrapped in a new BuildException.
 */
using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Attributes;
using System.Globalization;
using System.Xml.Serialization;

using com.brarevik.ce.soap60.webservices.cemain;
using com.brarevik.ce.soap60.webservices.docman;
using com.brarevik.ce.soap60.types;
using System.Web.Services.Protocols;

namespace NAnt.SourceForge.Tasks
{
    [TaskName("sf-list-documents")]
    public class SourceForgeDocumentsTask : TaskContainer
    {
        #region Implementation of ITask

        protected override void ExecuteTask()
        {
            try
            {
                DocumentAppSoapService ds = new DocumentAppSoapService();
                // Replaces the trailing "BrareVik" (8 characters) with "DocumentApp", e.g.
                // ".../services/BrareVik" becomes ".../services/DocumentApp". The field itself is
                // overwritten, so a later run of the same instance finds no suffix and keeps the
                // rewritten URL. A URL with any other ending is used as given.
                if (servicesUrl.EndsWith("BrareVik"))
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "DocumentApp";
                ds.Url = servicesUrl;
                // The third argument is passed as null. The returned list's dataRows drive the
                // loop, so an empty folder runs no child tasks and sets no properties.
                DocumentSoapList documents = ds.getDocumentList(sessionId, folderId, null);
                foreach (DocumentSoapRow document in documents.dataRows)
                {
                    // The required document property always receives the title, so it and the
                    // optional title property hold the same value when both are configured.
                    this.Properties[documentPropertyName] = document.title;
                    // An optional property name is null when its attribute is absent, and the
                    // validator rejects an empty value when it is present, so each check means
                    // "was this attribute given". Properties that were not configured are never
                    // touched and keep whatever value they already had.
                    if( !string.IsNullOrEmpty( this.documentIdPropertyName))
                        this.Properties[documentIdPropertyName] = document.id;
                    if( !string.IsNullOrEmpty(this.filenamePropertyName))
                        this.Properties[filenamePropertyName] = document.fileName;
                    if( !string.IsNullOrEmpty(this.fileSizePropertyName))
                        this.Properties[fileSizePropertyName] = document.fileSize.ToString();

                    if( !string.IsNullOrEmpty( this.documentDescriptionPropertyName))
                        this.Properties[documentDescriptionPropertyName] = document.description;
                    if( !string.IsNullOrEmpty( this.createdByPropertyName) )
                        this.Properties[createdByPropertyName] = document.createdBy;
                    if( !string.IsNullOrEmpty( this.currentVersionPropertyName) )
                        this.Properties[currentVersionPropertyName] = document.currentVersion.ToString();
                    if( !string.IsNullOrEmpty( this.lastModifyByPropertyName) )
                        this.Properties[lastModifyByPropertyName] = document.lastModifiedBy;
                    if( !string.IsNullOrEmpty( this.lastModifyFullnamePropertyName) )
                        this.Properties[lastModifyFullnamePropertyName] = document.lastModifiedByFullName;
                    if( !string.IsNullOrEmpty( this.titlePropertyName) )
                        this.Properties[titlePropertyName] = document.title;

                    if (!string.IsNullOrEmpty(this.lastModifyPropertyName))
                    {
                        // Both dates are nullable. When a row has no date, the property is removed
                        // rather than left alone, so a child task never sees the previous row's
                        // date for a document that lacks one. Dates are formatted with the
                        // invariant culture's date and time format, so the text does not depend on
                        // the machine's locale.
                        if (document.dateLastModified != null)
                            this.Properties[lastModifyPropertyName] =
                            document.dateLastModified.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
                        else
                            if (this.Properties.Contains(lastModifyPropertyName))
                                this.Properties.Remove(lastModifyPropertyName);
                    }

                    if( !string.IsNullOrEmpty( this.createdDatePropertyName ))
                    {
                        // The creation date follows the same rule: it is written when present and
                        // removed when absent.
                        if (document.dateCreated != null)
                            this.Properties[createdDatePropertyName] =
                            document.dateCreated.Value.ToString( CultureInfo.InvariantCulture.DateTimeFormat);
                        else
                            if (this.Properties.Contains( createdDatePropertyName ) )
                                this.Properties.Remove(createdDatePropertyName);
                    }
                    // Child tasks run only after every property for the current row is written.
                    // They run once per row, in the order the service returned the rows.
                    ExecuteChildTasks();
                }
            }
            catch (Exception ex)
            {
                // A BuildException, such as one raised by a child task, is rethrown as is, so its
                // message and location are kept. Every other exception becomes a BuildException
                // with only the message and an unknown location.
                if (ex is BuildException)
                    throw ex;
                else throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion

        /// <summary>
        /// sessionId and folderId are sent to the service. The fields after them hold the names of
        /// build properties to write, not values, and only documentPropertyName is required.
        /// </summary>
        private string sessionId;
        private string folderId;
        private string documentPropertyName;
        private string documentDescriptionPropertyName;
        private string documentIdPropertyName;
        private string createdDatePropertyName;
        private string createdByPropertyName;
        private string currentVersionPropertyName;
        private string lastModifyPropertyName;
        private string lastModifyByPropertyName;
        private string lastModifyFullnamePropertyName;
        private string filenamePropertyName;
        private string fileSizePropertyName;
        private string titlePropertyName;
        /// <summary>
        /// Default endpoint, used when services-url is absent. It ends in "BrareVik", so
        /// ExecuteTask rewrites it.
        /// </summary>
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";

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

        [TaskAttribute("folder-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string FolderId
        {
            get
            {
                return folderId;
            }
            set
            {
                folderId = value;
            }
        }

        /// <summary>
        /// Required: the name of the property that receives each document's title.
        /// </summary>
        [TaskAttribute("document", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string DocumentPropertyName
        {
            get
            {
                return documentPropertyName;
            }
            set
            {
                documentPropertyName = value;
            }
        }

        [TaskAttribute("document-id", Required=false)]
        [StringValidator(AllowEmpty = false)]
        public string DocumentIdPropertyName
        {
            get
            {
                return documentIdPropertyName;
            }
            set
            {
                documentIdPropertyName = value;
            }
        }

        [TaskAttribute("description", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string DocumentDescriptionPropertyName
        {
            get
            {
                return documentDescriptionPropertyName;
            }
            set
            {
                documentDescriptionPropertyName = value;
            }
        }

        [TaskAttribute("created-date", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string CreatedDatePropertyName
        {
            get
            {
                return createdDatePropertyName;
            }
            set
            {
                createdDatePropertyName = value;
            }
        }

        [TaskAttribute("created-by", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string CreatedByPropertyName
        {
            get
            {
                return createdByPropertyName;
            }
            set
            {
                createdByPropertyName = value;
            }
        }

        [TaskAttribute("current-version", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string CurrentVersionPropertyName
        {
            get
            {
                return currentVersionPropertyName;
            }
            set
            {
                currentVersionPropertyName = value;
            }
        }

        [TaskAttribute("last-modify", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string LastModifyPropertyName
        {
            get
            {
                return lastModifyPropertyName;
            }
            set
            {
                lastModifyPropertyName = value;
            }
        }

        [TaskAttribute("last-modify-by", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string LastModifyByPropertyName
        {
            get
            {
                return lastModifyByPropertyName;
            }
            set
            {
                lastModifyByPropertyName = value;
            }
        }

        [TaskAttribute("last-modify-fullname", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string LastModifyFullnamePropertyName
        {
            get
            {
                return lastModifyFullnamePropertyName;
            }
            set
            {
                lastModifyFullnamePropertyName = value;
            }
        }

        [TaskAttribute("file-name", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string FilenamePropertyName
        {
            get
            {
                return filenamePropertyName;
            }
            set
            {
                filenamePropertyName = value;
            }
        }

        [TaskAttribute("file-size", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string FileSizePropertyName
        {
            get
            {
                return fileSizePropertyName;
            }
            set
            {
                fileSizePropertyName = value;
            }
        }

        [TaskAttribute("title", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string TitlePropertyName
        {
            get
            {
                return titlePropertyName;
            }
            set
            {
                titlePropertyName = value;
            }
        }

    }
}
