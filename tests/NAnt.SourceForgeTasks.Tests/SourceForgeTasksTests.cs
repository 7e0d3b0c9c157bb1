/*
 * Runs each sf-* task inside a generated build file against a server seeded from seed.xml, then
 * checks either the NAnt log text or the server's in-memory Store. xUnit creates a new instance
 * for every test, so each test gets its own SfRun with a freshly seeded Store, a new port and a
 * new scratch folder, and Dispose removes both. That is why tests can change artifacts, documents
 * and releases without affecting one another. Task-to-property mappings are checked by echoing the
 * properties into the log or by reading Project.Properties after Run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using BrareVikServer;
using NAnt.Core;
using Xunit;

namespace NAnt.SourceForgeTasks.Tests
{
    /// <summary>Each sf-* task run from a build file through the NAnt stand-in against the BrareVik stand-in.</summary>
    public class SourceForgeTasksTests : IDisposable
    {
        /// <summary>
        /// Created once per test instance; its constructor starts the server on a free loopback
        /// port and writes notes.txt into the scratch folder, which the document tests upload.
        /// </summary>
        readonly SfRun sf = new SfRun();

        public void Dispose()
        {
            sf.Dispose();
        }

        /// <summary>
        /// Converts a UTC timestamp from the seed into the string the tests expect from the tasks:
        /// the same instant in the machine's local zone, formatted with the invariant culture's
        /// general pattern (month/day/year and 24-hour time). AssumeUniversal with
        /// AdjustToUniversal keeps the parsed value in UTC, so ToLocalTime shifts it exactly once
        /// and the expectations hold in any time zone.
        /// </summary>
        static string Local(string utc)
        {
            return DateTime.Parse(utc, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal)
                .ToLocalTime().ToString(CultureInfo.InvariantCulture.DateTimeFormat);
        }

        [Fact]
        public void ListProjects()
        {
            // The nested echo runs once per listed project, with the properties named by project
            // and project-id set to that row's values.
            string log = sf.Run("<sf-list-projects project='t' project-id='i'><echo message='${i} ${t}'/></sf-list-projects>");
            Assert.Contains("proj1001 Demo Project", log);
        }

        [Fact]
        public void ListComments()
        {
            // Each attribute names a property to fill for every comment; the pipe-joined echo pins
            // each property to its own column, so a swapped mapping makes the assertion fail.
            string log = sf.Run("<sf-list-comments object-id='artf1001' comment='c' comment-id='i' created-by='b' created-by-fullname='n' created-date='d'>"
                + "<echo message='${i}|${b}|${n}|${d}|${c}'/></sf-list-comments>");
            // Created dates come back in local time, hence Local rather than the raw UTC text.
            Assert.Contains("cmmt1001|jdoe|Jane Doe|" + Local("2026-01-06T10:00:00Z") + "|Reproduced on the nightly build.", log);
            Assert.Contains("cmmt1002|asmith|Al Smith|" + Local("2026-01-07T11:30:00Z") + "|Driver package is missing.", log);
        }

        [Fact]
        public void ListArtifactsWithFilters()
        {
            // The priority filter carries if='false', so NAnt drops it and only the status filter
            // should reach the task.
            string log = sf.Run("<sf-list-artifacts tracker-id='tracker1001' artifact='t' artifact-id='i'><filters>"
                + "<filter name='status' value='Open'/><filter name='priority' value='1' if='false'/></filters>"
                + "<echo message='row ${i} ${t}'/></sf-list-artifacts>");
            Assert.Contains("row artf1001 Installer fails on clean machine", log);
            Assert.Contains("row artf1003 Update the user guide", log);
            // artf1002 exists in the seed (ListChildren finds it), so its absence shows the status
            // filter was applied.
            Assert.DoesNotContain("artf1002", log);
        }

        [Fact]
        public void ArtifactFields()
        {
            // closed is preset before the task runs, and the last assertion expects the task to
            // have removed it, so an earlier value is not left behind as if it were the artifact's
            // close date.
            sf.Run("<property name='closed' value='stale'/>"
                + "<sf-artifact-fields artifact-id='artf1001' status='s' priority='p' customer='c' testing-required='t' target-branch='b' "
                + "planning-folder='f' estimated-effort='e' create-date='d' close-date='closed'>"
                + "<custom-field property='r' pattern='Target Release'/><echo message='${s}'/></sf-artifact-fields>");
            // The custom-field element copied the flex field matched by pattern into property r,
            // expected to be 1.1.
            PropertyDictionary p = sf.Project.Properties;
            // Numeric fields such as priority and estimated effort arrive as strings in
            // properties; the create date is compared in local time.
            Assert.Equal(new[] { "Open", "2", "ACME", "Yes", "2008b", "plan1002", "8", Local("2026-01-05T09:00:00Z"), "1.1" },
                new[] { p["s"], p["p"], p["c"], p["t"], p["b"], p["f"], p["e"], p["d"], p["r"] });
            Assert.False(p.Contains("closed"));
        }

        [Fact]
        public void ListChildren()
        {
            string log = sf.Run("<sf-list-children artifact-id='artf1001' child='t' child-id='i'><echo message='child ${i} ${t}'/></sf-list-children>");
            Assert.Contains("child artf1002 Add driver package to installer", log);
        }

        [Fact]
        public void CreateArtifactWithCustomFieldAndAttachment()
        {
            // 2500 bytes whose values cycle through 0..255. With bytes-per-chunk 1024 the upload
            // takes three chunks (1024, 1024 and 452 bytes), so the final equality checks that the
            // chunks are joined in order and that the short last chunk is kept whole.
            byte[] content = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(sf.Dir, "log.bin"), content);
            sf.Run("<sf-create-artifact tracker-id='tracker1001' title='New defect' description='Found by a test' priority='1' "
                + "planning-folder-id='plan1002' estimated-effort='6' artifact-id='new.id' bytes-per-chunk='1024'>"
                + "<custom-fields><custom-field name='Target Release' value='1.2'/></custom-fields>"
                + "<attachments><include name='log.bin'/></attachments></sf-create-artifact>");
            // artifact-id names the property that receives the new artifact's id; Store.Find then
            // looks that id up in the server's store.
            Artifact a = Store.Find(sf.Store.Artifacts, sf.Project.Properties["new.id"], "artifact");
            // Object arrays make Assert.Equal compare element types too, so priority and estimated
            // effort must be stored as ints, not strings.
            Assert.Equal(new object[] { "New defect", "Found by a test", "plan1002", 1, 6, "1.2" },
                new object[] { a.Text["title"], a.Text["description"], a.Text["planningFolderId"], a.Numbers["priority"], a.Numbers["estimatedEffort"], a.Flex["Target Release"] });
            Attachment at = Assert.Single(a.Attachments);
            Assert.Equal("log.bin", at.FileName);
            // The build file gives no content type, and the test expects the generic binary one.
            Assert.Equal("application/octet-stream", at.MimeType);
            Assert.Equal(content, Store.Find(sf.Store.Files, at.FileId, "file").Data.ToArray());
        }

        [Fact]
        public void UpdateArtifact()
        {
            sf.Run("<sf-update-artifact artifact-id='artf1003' status='Fixed' category='Release' priority='1' comment='Done by a test'>"
                + "<custom-fields><custom-field name='Customer' value='Example Corp'/></custom-fields></sf-update-artifact>");
            Artifact a = Store.Find(sf.Store.Artifacts, "artf1003", "artifact");
            // assignedTo and title are not set by the task, so they must keep their seed values;
            // only the given fields change.
            Assert.Equal(new object[] { "Fixed", "Release", 1, "Example Corp", "jdoe", "Update the user guide" },
                new object[] { a.Text["status"], a.Text["category"], a.Numbers["priority"], a.Flex["Customer"], a.Text["assignedTo"], a.Text["title"] });
            // Single also requires exactly one comment on artf1003 after the run, so the update
            // adds its comment once.
            Assert.Equal("Done by a test", sf.Store.Comments.Single(c => c.ObjectId == "artf1003").Description);
        }

        [Fact]
        public void CreateDocument()
        {
            // notes.txt is the file SfRun writes into the scratch folder, which is also the
            // build's base directory.
            sf.Run("<sf-create-document folder-id='docf1002' title='Notes' description='Test notes' status='draft' version-comment='v1'>"
                + "<fileset><include name='notes.txt'/></fileset></sf-create-document>");
            Document d = sf.Store.Documents.Single(x => x.FolderId == "docf1002");
            Assert.Equal(new[] { "Notes", "Test notes", "draft", "notes.txt", "v1" }, new[] { d.Title, d.Description, d.Status, d.FileName, d.VersionComment });
            // The stored bytes are decoded as UTF-8 and must equal the text SfRun wrote.
            Assert.Equal("Release notes of the test build.", System.Text.Encoding.UTF8.GetString(Store.Find(sf.Store.Files, d.FileId, "file").Data.ToArray()));
        }

        [Fact]
        public void ListDocuments()
        {
            string log = sf.Run("<sf-list-documents folder-id='docf1001' document='t' document-id='i' file-name='f' file-size='s' current-version='v' "
                + "created-by='b' last-modify-fullname='n' description='d'><echo message='${i}|${t}|${d}|${f}|${s}|${v}|${b}|${n}'/></sf-list-documents>");
            // 35 is the byte length of doc1001's content, the 35-character ASCII sentence that
            // DownloadFile expects for that id.
            Assert.Contains("doc1001|Build guide|How to build the product|build-guide.txt|35|1|jdoe|Jane Doe", log);
        }

        [Fact]
        public void ListFolders()
        {
            string log = sf.Run("<sf-list-folders project-or-folder-id='proj1001' folder='t' folder-id='i'><echo message='folder ${i} ${t}'/></sf-list-folders>");
            Assert.Contains("folder docf1001 Specifications", log);
            Assert.Contains("folder docf1003 Release notes", log);
            // docf1002 exists, since CreateDocument adds a document to it, yet it must not be
            // listed under proj1001.
            Assert.DoesNotContain("docf1002", log);
        }

        [Theory]
        [InlineData("doc1001", "true")]
        [InlineData("frs1002", "false")]
        public void DeleteFile(string id, string isDocument)
        {
            // is-document picks which kind of record the id refers to; the theory covers both a
            // document and a release file.
            sf.Run("<sf-delete-file file-id='" + id + "' is-document='" + isDocument + "'/>");
            Assert.DoesNotContain(sf.Store.Documents, d => d.Id == id);
            Assert.DoesNotContain(sf.Store.FrsFiles, f => f.Id == id);
            // Both rows expect the combined count to fall to 2, so exactly one record is removed
            // from the seed's documents and release files together.
            Assert.Equal(2, sf.Store.Documents.Count + sf.Store.FrsFiles.Count);
        }

        [Theory]
        [InlineData("doc1001", "true", "Run the build file, then the tests.")]
        [InlineData("frs1001", "false", "Release 1.0 of the product.")]
        public void DownloadFile(string id, string isDocument, string content)
        {
            string destination = Path.Combine(sf.Dir, "download.txt");
            // The destination lies in the scratch folder, so Dispose removes it along with the
            // folder.
            sf.Run("<sf-download-file file-id='" + id + "' is-document='" + isDocument + "' destination='" + destination + "'/>");
            Assert.Equal(content, File.ReadAllText(destination));
        }

        [Fact]
        public void CreatePackage()
        {
            sf.Run("<sf-create-package project-id='proj1001' title='Nightly' description='Nightly builds' ispublished='true'/>");
            Package k = sf.Store.Packages.Single(x => x.Title == "Nightly");
            Assert.Equal(new object[] { "proj1001", "Nightly builds", true }, new object[] { k.ProjectId, k.Description, k.Published });
        }

        [Theory]
        [InlineData("1.1", 2)]
        [InlineData("1.0", 1)]
        public void CreateOrUpdateRelease(string title, int releases)
        {
            // Without failifexists, a title already present in pkg1001 updates that release in
            // place. 1.1 adds a second release, while 1.0 leaves the count at 1 and overwrites its
            // description, status and maturity.
            sf.Run("<sf-create-release package-id='pkg1001' title='" + title + "' description='From a test' status='inactive' maturity='Beta'/>");
            Assert.Equal(releases, sf.Store.Releases.Count);
            Release r = sf.Store.Releases.Single(x => x.Title == title);
            Assert.Equal(new[] { "pkg1001", "From a test", "inactive", "Beta" }, new[] { r.PackageId, r.Description, r.Status, r.Maturity });
        }

        [Fact]
        public void ListFrsPackages()
        {
            string log = sf.Run("<sf-list-frs-packages project-id='proj1001' package='t' package-id='i'><echo message='package ${i} ${t}'/></sf-list-frs-packages>");
            Assert.Contains("package pkg1001 Product", log);
        }

        [Fact]
        public void PlanningFields()
        {
            string log = sf.Run("<sf-planning-fields planning-folder-id='plan1002' start-date='s' end-date='e' actual='a' estimated='t' remaining='r' "
                + "capacity='c' status='st'><echo message='${st}|${s}|${e}|${c}|${a}|${t}|${r}'/></sf-planning-fields>");
            Assert.Contains("In Progress|" + Local("2026-01-05T00:00:00Z") + "|" + Local("2026-01-16T00:00:00Z") + "|40|5|10|5", log);
        }

        [Fact]
        public void ListPlanningFolders()
        {
            string log = sf.Run("<sf-list-planning-folders project-or-folder-id='proj1001' planning-folder='t' planning-folder-id='i'>"
                + "<echo message='pf ${i} ${t}'/></sf-list-planning-folders>");
            Assert.Contains("pf plan1001 Release 1.1", log);
            Assert.DoesNotContain("plan1002", log);
        }

        /// <summary>
        /// Each row reuses a name already in the seed with failifexists='true'; the task must throw
        /// a BuildException and leave the stores as seeded.
        /// </summary>
        [Theory]
        [InlineData("<sf-create-document folder-id='docf1001' title='Build guide' description='d' status='final' failifexists='true'>"
            + "<fileset><include name='notes.txt'/></fileset></sf-create-document>", "A document called 'Build guide' is already present.")]
        [InlineData("<sf-create-package project-id='proj1001' title='Product' description='d' failifexists='true'/>", "A package called 'Product' is already present.")]
        [InlineData("<sf-create-release package-id='pkg1001' title='1.0' description='d' status='active' maturity='Stable' failifexists='true'/>",
            "A release called '1.0' is already present.")]
        public void FailIfExists(string task, string message)
        {
            BuildException e = Assert.Throws<BuildException>(() => sf.Run(task));
            Assert.Contains(message, e.Message);
            // Every count stays at one and the seed release keeps its description, so nothing was
            // created or overwritten before the failure.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { sf.Store.Documents.Count(d => d.FolderId == "docf1001"), sf.Store.Packages.Count, sf.Store.Releases.Count });
            Assert.Equal("First release", sf.Store.Releases[0].Description);
        }

        [Theory]
        [InlineData("<sf-create-artifact tracker-id='tracker1001' title='t' description='d' artifact-id='id'>")]
        [InlineData("<sf-update-artifact artifact-id='artf1003' title='t'>")]
        public void UnknownCustomFieldIsSkipped(string task)
        {
            // Takes the element name between '<' and the first space, e.g. sf-update-artifact, to
            // build the matching closing tag.
            string name = task.Substring(1, task.IndexOf(' ') - 1);
            // Both rows set title 't' (the update renames artf1003), which lets the artifact be
            // found by title afterwards.
            string log = sf.Run(task + "<custom-fields><custom-field name='No Such Field' value='v'/><custom-field name='Customer' value='C'/></custom-fields></" + name + ">");
            // An unknown field name yields a warning in the log instead of failing the build, and
            // the field after it is still applied.
            Assert.Contains("Couldn't locate field \"No Such Field\"", log);
            Artifact a = sf.Store.Artifacts.Single(x => x.Text["title"] == "t");
            Assert.Equal("C", a.Flex["Customer"]);
            Assert.False(a.Flex.ContainsKey("No Such Field"));
        }

        /// <summary>
        /// The first row passes its own session-id, so Run adds no default and the server rejects
        /// the session. Each server fault must surface as a BuildException that carries the
        /// server's message.
        /// </summary>
        [Theory]
        [InlineData("<sf-list-projects session-id='expired' project='p'/>", "Invalid or expired session: expired")]
        [InlineData("<sf-artifact-fields artifact-id='artf9999' status='s'/>", "No such artifact: artf9999")]
        [InlineData("<sf-create-release package-id='pkg9999' title='t' description='d' status='active' maturity='Beta'/>", "No such package: pkg9999")]
        public void ServerFaultFailsTheBuild(string task, string message)
        {
            BuildException e = Assert.Throws<BuildException>(() => sf.Run(task));
            Assert.Contains(message, e.Message);
        }
    }
}
