/*
 * Lists the document folders under a project or folder identifier and runs the nested tasks once
 * per folder. ExecuteTask points a document service client at an endpoint derived from
 * services-url and fetches the folder list. For each row it writes the folder title to the
 * property named by folder, and the identifier to the property named by folder-id if that was
 * given, then runs the child tasks.
 */
using System;
using NAnt.Core;
using NAnt.Core.Attributes;
using System.Xml.Serialization;

using com.brarevik.ce.soap60.webservices.cemain;
using com.brarevik.ce.soap60.webservices.docman;
using com.brarevik.ce.soap60.types;
using System.Web.Services.Protocols;

namespace NAnt.SourceForge.Tasks
{
    [TaskName("sf-list-folders")]
    public class SourceForgeFoldersTask:TaskContainer
    {
        #region Implementation of ITask

        protected override void ExecuteTask()
        {
            try
            {
                DocumentAppSoapService ds = new DocumentAppSoapService();
                // Rewrites the trailing "BrareVik" to "DocumentApp" in the field itself, as the
                // documents task does, so later runs keep the rewritten URL.
                if (servicesUrl.EndsWith("BrareVik"))
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "DocumentApp";
                ds.Url = servicesUrl;
                // The third argument is fixed at false. An empty list runs no child tasks.
                DocumentFolderSoapList folders = ds.getDocumentFolderList(sessionId, 
                    projectOrFolderId, false);

                foreach (DocumentFolderSoapRow folder in folders.dataRows)
                {
                    // The id property is written only when folder-id was given, while the title
                    // property is written for every row. The last folder's values stay set after
                    // the loop.
                    if( !string.IsNullOrEmpty( this.folderIdPropertyName))
                        this.Properties[folderIdPropertyName] = folder.id;
                    this.Properties[folderPropertyName] = folder.title;
                    ExecuteChildTasks();
                }
            }
            catch (Exception ex)
            {
                // Failures from child tasks pass through unchanged; other errors are wrapped in a
                // BuildException with an unknown location.
                if (ex is BuildException)
                    throw ex;
                else throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion

        private string sessionId;
        private string projectOrFolderId;
        /// <summary>
        /// These hold names of build properties, not values: folderPropertyName is required and
        /// folderIdPropertyName is optional.
        /// </summary>
        private string folderPropertyName;
        private string folderIdPropertyName;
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

        [TaskAttribute("project-or-folder-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ProjectOrFolderId
        {
            get
            {
                return projectOrFolderId;
            }
            set
            {
                projectOrFolderId = value;
            }
        }

        [TaskAttribute("folder", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string FolderPropertyName
        {
            get
            {
                return folderPropertyName;
            }
            set
            {
                folderPropertyName = value;
            }
        }

        [TaskAttribute("folder-id", Required=false)]
        [StringValidator(AllowEmpty = false)]
        public string FolderIdPropertyName
        {
            get
            {
                return folderIdPropertyName;
            }
            set
            {
                folderIdPropertyName = value;
            }
        }

    }
}
