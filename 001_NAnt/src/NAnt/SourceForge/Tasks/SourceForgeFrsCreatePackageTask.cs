using System;
using NAnt.Core;
using NAnt.Core.Attributes;
using System.Globalization;
using System.Xml.Serialization;

using com.brarevik.ce.soap60.webservices.cemain;
using com.brarevik.ce.soap60.webservices.frs;
using com.brarevik.ce.soap60.types;
using System.Web.Services.Protocols;

namespace NAnt.SourceForge.Tasks
{
    /// <summary>
    /// NAnt task that creates a file release package in a project unless one with the same title
    /// already exists; an existing title is either skipped or, with failifexists, reported as a
    /// build failure.
    /// </summary>
    [TaskName("sf-create-package")]
    public class SourceForgeFrsCreatePackageTask:Task
    {
        #region Implementation of ITask

        protected override void ExecuteTask()
        {
            try
            {
                FrsAppSoapService fs = new FrsAppSoapService();
                // The services URL points at the main endpoint by default; swapping the trailing
                // "BrareVik" for "FrsApp" addresses the file release service at the same base.
                // The field itself is overwritten, so a second run of this task instance sees the
                // already rewritten URL and leaves it unchanged.
                if (servicesUrl.EndsWith("BrareVik"))
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "FrsApp";
                fs.Url = servicesUrl;

                // Packages are matched by title only, so the comparison below is exact and
                // case-sensitive; two titles differing only in case count as different packages.
                PackageSoapList packages = fs.getPackageList(sessionId, projectId);

                bool packageAlreadyExists = false;
                foreach (PackageSoapRow row in packages.dataRows)
                    if (row.title == PackageTitle)
                    {
                        packageAlreadyExists = true;
                        break;
                    }

                // When the package exists and failifexists is false, nothing is sent and the task
                // succeeds silently, which keeps repeated builds idempotent.
                if (!packageAlreadyExists)
                {
                    System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                    // The timing covers only the createPackage call, not the list lookup before
                    // it.
                    fs.createPackage(sessionId, projectId, PackageTitle, PackageDescription, PackageIsPublished);
                    watch.Stop();
                    Log(Level.Verbose, "Create package \"{0}\" completed in {1} ms", PackageTitle,
                        watch.ElapsedMilliseconds);
                }
                else if (FailIfExists)
                    throw new BuildException(String.Format(CultureInfo.InvariantCulture,
                        "A package called '{0}' is already present.", PackageTitle), Location);
            }
            catch (Exception ex)
            {
                // Build failures raised above keep their task location; any other error, such as a
                // SOAP fault, is wrapped without a location and keeps only its message.
                if (ex is BuildException)
                    throw ex;
                else throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion

        #region Task Parameter Properties

        /// <summary>
        /// The title of the package
        /// </summary>
        private string packageTitle;

        /// <summary>
        /// The description of the package
        /// </summary>
        private string packageDescription;

        /// <summary>
        /// The project identifier for the package to identify correct project
        /// </summary>
        private string projectId;

        /// <summary>
        /// The session identifier of an already logon session with Source Forge.
        /// </summary>
        private string sessionId = null;

        /// <summary>
        /// Whether this is a 'published' package or not
        /// </summary>
        private bool packageIsPublished = false;

        /// <summary>
        /// Default endpoint, used when services-url is not given; it ends in "BrareVik" so the
        /// rewrite above applies.
        /// </summary>
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";
        /// <summary>
        /// False by default, so an existing package is treated as success.
        /// </summary>
        private bool failIfExists = false;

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

        [TaskAttribute("project-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ProjectId
        {
            get
            {
                return projectId;
            }
            set
            {
                projectId = value;
            }
        }

        [TaskAttribute("title", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string PackageTitle
        {
            get
            {
                return packageTitle;
            }
            set
            {
                packageTitle = value;
            }
        }

        [TaskAttribute("description", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string PackageDescription
        {
            get
            {
                return packageDescription;
            }
            set
            {
                packageDescription = value;
            }
        }

        [TaskAttribute("ispublished")]
        [BooleanValidator()]
        public bool PackageIsPublished
        {
            get
            {
                return packageIsPublished;
            }
            set
            {
                packageIsPublished = value;
            }
        }

        [TaskAttribute("failifexists")]
        [BooleanValidator]
        public bool FailIfExists
        {
            get
            {
                return failIfExists;
            }
            set
            {
                failIfExists = value;
            }
        }

    }
}
