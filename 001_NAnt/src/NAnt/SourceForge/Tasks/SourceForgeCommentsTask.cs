/*
 * Lists the comments attached to one object through the main SOAP service and runs the nested
 * tasks once per comment. Before each run, each configured property name receives that comment's
 * value, so child tasks read the current comment from ordinary build properties. Property names
 * left unset are skipped. The id and date properties are removed when a row lacks them, so a value
 * from the previous row does not carry over. Any failure ends the task as a BuildException.
 */
using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;
using System.Globalization;
using com.brarevik.ce.soap60.webservices.cemain;

namespace NAnt.SourceForge.Tasks
{
    [TaskName("sf-list-comments")]
    public class SourceForgeCommentsTask : TaskContainer
    {
        /// <summary>
        /// Default main-service endpoint. The services-url attribute replaces it, and this task
        /// uses it as given, with no rewriting of its ending.
        /// </summary>
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";

        [TaskAttribute("services-url", Required = false)]
        [StringValidator(AllowEmpty=false)]
        public string ServicesUrl
        {
            get { return servicesUrl; }
            set { servicesUrl = value; }
        }

        private string commentPropertyName;

        /// <summary>
        /// Despite its name, this holds the session id itself, which is passed straight to
        /// getCommentList; it is not the name of a property to read the id from.
        /// </summary>
        [TaskAttribute("session-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionPropertyName
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        private string objectId;

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("object-id", Required = true)]
        public string ObjectId
        {
            get { return objectId; }
            set { objectId = value; }
        }

        private string commentIdPropertyName;

        /// <summary>
        /// Names the property that receives each comment's text; when it is left unset, the text is
        /// not published.
        /// </summary>
        [TaskAttribute("comment", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string CommentPropertyName
        {
            get { return commentPropertyName; }
            set { commentPropertyName = value; }
        }

        private string createdByPropertyName;

        private string createdByFullnamePropertyName;

        private string createdDatePropertyName;

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("comment-id", Required = false)]
        public string CommentIdPropertyName
        {
            get { return commentIdPropertyName; }
            set { commentIdPropertyName = value; }
        }

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("created-by", Required = false)]
        public string CreatedByPropertyName
        {
            get { return createdByPropertyName; }
            set { createdByPropertyName = value; }
        }

        [TaskAttribute("created-by-fullname", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string CreatedByFullnamePropertyName
        {
            get { return createdByFullnamePropertyName; }
            set { createdByFullnamePropertyName = value; }
        }

        [TaskAttribute("created-date", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string CreatedDatePropertyName
        {
            get { return createdDatePropertyName; }
            set { createdDatePropertyName = value; }
        }

        private string sessionId;

        /// <summary>
        /// Works in one pass: fetch the list, then, for each row in order, publish its properties
        /// and run the children. With an empty row array the child tasks never run.
        /// </summary>
        protected override void ExecuteTask()
        {
            try
            {
                BrareVikSoapService BrareVikSoapService = new BrareVikSoapService();
                BrareVikSoapService.Url = servicesUrl;
                // A single call returns every comment for the object; the session id and object id
                // go to the service exactly as given.
                CommentSoapList CommentSoapList = BrareVikSoapService.getCommentList(sessionId, objectId);

                CommentSoapRow[] rows = CommentSoapList.dataRows;

                for (int row = 0; row < rows.Length; row++)
                {
                    CommentSoapRow commentRow = rows[row];
                    // Each field has its own guard, so a task that names only some properties
                    // leaves all the others untouched.
                    if (!String.IsNullOrEmpty(commentPropertyName))
                        Properties[commentPropertyName] = commentRow.description;
                    if (!String.IsNullOrEmpty(commentIdPropertyName))
                    {
                        // Removing the property when a row has no id keeps the previous row's id
                        // away from this row's child tasks. The Contains check limits removal to a
                        // property that is actually present.
                        if (commentRow.id != null)
                            Properties[commentIdPropertyName] = commentRow.id;
                        else if (Properties.Contains(commentIdPropertyName))
                            Properties.Remove(commentIdPropertyName);
                    }
                    if (!String.IsNullOrEmpty(createdByPropertyName)) 
                        Properties[createdByPropertyName] = commentRow.createdBy;                   
                    if (!String.IsNullOrEmpty(createdByFullnamePropertyName)) 
                        Properties[createdByFullnamePropertyName] = commentRow.createdByFullname;
                    if (!String.IsNullOrEmpty (createdDatePropertyName))
                    {
                     // The date is formatted with the invariant culture, so the same date gives
                     // the same text on any build machine. A row without a date clears the
                     // property, as the id does.
                     if (commentRow.dateCreated.HasValue)
                        Properties[createdDatePropertyName] = commentRow.dateCreated.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
                     else if (Properties.Contains(createdDatePropertyName))
                            Properties.Remove(createdDatePropertyName);

                    }
                    // Execute the sub-tasks

                    ExecuteChildTasks();
                }
            }
            catch (Exception ex)
                    {
                        // A BuildException, such as one raised by a child task, passes through
                        // unchanged. Any other exception is rewrapped with only its message and no
                        // build-file location.
                        if (ex is BuildException)
                            throw ex;
                        throw new BuildException(ex.Message, Location.UnknownLocation);
                    }
        }
    }
}
