/*
 * Makes sure a release with a given title exists in a file release package and carries the
 * configured description, status and maturity. ExecuteTask lists the package's releases and looks
 * for an exact title match. If none is found it creates the release. Otherwise it either fails
 * when failifexists is set, or reads the existing release's data and writes it back only if one of
 * the three values differs. Running it twice with the same attributes therefore creates the
 * release once and then logs that nothing needs updating.
 */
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
    [TaskName("sf-create-release")]
    public class SourceForgeFrsCreateReleaseTask:Task
    {
        #region Implementation of ITask

        protected override void ExecuteTask()
        {
            try
            {
                FrsAppSoapService fs = new FrsAppSoapService();
                // Rewrites the main endpoint name to "FrsApp" in place, as the package task does;
                // a URL not ending in "BrareVik" is used unchanged.
                if (servicesUrl.EndsWith("BrareVik"))
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "FrsApp";
                fs.Url = servicesUrl;
                // Holds the releases of the package given by package-id.
                ReleaseSoapList packages = fs.getReleaseList(sessionId, packageId);

                bool releaseAlreadyExists = false;
                string existingReleaseId = string.Empty;
                // The title match is an ordinal, case-sensitive string comparison that stops at
                // the first hit, so "Beta" does not match "beta". If titles are duplicated, only
                // the first matching row's id is kept.
                foreach (ReleaseSoapRow row in packages.dataRows)
                    if (row.title == ReleaseTitle)
                    {
                        releaseAlreadyExists = true;
                        existingReleaseId = row.id;
                        break;
                    }

                if (!releaseAlreadyExists)
                {
                    // Only the creation call is timed; the elapsed milliseconds are logged at
                    // verbose level.
                    System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                    fs.createRelease(sessionId, packageId,
                        this.ReleaseTitle,
                        this.ReleaseDescription,
                        this.ReleaseStatus,
                        this.ReleaseMaturity);
                    
                    watch.Stop();
                    Log(Level.Verbose, "Create release \"{0}\" completed in {1} ms", ReleaseTitle,
                        watch.ElapsedMilliseconds);
                }
                else
                {
                    // This check runs before any read, so when failifexists is set an existing
                    // release is never fetched or changed.
                    if (this.FailIfExists)
                        throw new BuildException(String.Format(CultureInfo.InvariantCulture,
                            "A release called '{0}' is already present.", ReleaseTitle), Location);

                    // Uses the id captured in the loop. That id is empty only when no match was
                    // found, which this branch excludes.
                    ReleaseSoapDO releaseData = fs.getReleaseData(sessionId, existingReleaseId);
                    // Updates only when at least one of description, maturity or status differs,
                    // by exact string comparison. All three are then overwritten and sent back in
                    // one call, and every other field goes back as it was read. Example: the same
                    // description and status with a different maturity leads to one setReleaseData
                    // call.
                    if (releaseData.description != this.ReleaseDescription ||
                        releaseData.maturity != this.ReleaseMaturity ||
                        releaseData.status != this.ReleaseStatus)
                    {
                        releaseData.description = this.ReleaseDescription;
                        releaseData.maturity = this.ReleaseMaturity;
                        releaseData.status = this.ReleaseStatus;
                        fs.setReleaseData(sessionId, releaseData);
                    }
                    else
                    {
                        Log(Level.Verbose, "Create release \"{0}\" found nothing to update.", ReleaseTitle);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failifexists BuildException is kept with its own message and location.
                // Anything thrown by the SOAP calls is wrapped with an unknown location.
                if (ex is BuildException)
                    throw ex;
                else throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion

        #region Task Parameter Properties

        /// <summary>
        /// The title of the release
        /// </summary>
        private string releaseTitle;

        /// <summary>
        /// The description of the release
        /// </summary>
        private string releaseDescription;

        /// <summary>
        /// The release status
        /// </summary>
        private string releaseStatus;

        /// <summary>
        /// The release data maturity of the release
        /// </summary>
        private string releaseMaturity;

        /// <summary>
        /// The package identifier to identify which package to create release in.
        /// </summary>
        private string packageId;

        /// <summary>
        /// The session identifier of an already logon session with Source Forge.
        /// </summary>
        private string sessionId = null;

        /// <summary>
        /// Default endpoint; its "BrareVik" ending is what triggers the rewrite to "FrsApp".
        /// </summary>
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";
        /// <summary>
        /// False by default, so an existing release is updated instead of failing the build.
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

        [TaskAttribute("package-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string PackageId
        {
            get
            {
                return packageId;
            }
            set
            {
                packageId = value;
            }
        }

        [TaskAttribute("title", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ReleaseTitle
        {
            get
            {
                return releaseTitle;
            }
            set
            {
                releaseTitle = value;
            }
        }

        [TaskAttribute("description", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ReleaseDescription
        {
            get
            {
                return releaseDescription;
            }
            set
            {
                releaseDescription = value;
            }
        }

        /// <summary>
        /// Status and maturity are plain strings that this task passes to the service and compares
        /// exactly as given, without checking them.
        /// </summary>
        [TaskAttribute("status", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ReleaseStatus
        {
            get
            {
                return releaseStatus;
            }
            set
            {
                releaseStatus = value;
            }
        }

        [TaskAttribute("maturity", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ReleaseMaturity
        {
            get
            {
                return releaseMaturity;
            }
            set
            {
                releaseMaturity = value;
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
