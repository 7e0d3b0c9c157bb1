// Stand-in for the BrareVik SOAP server (not the real product): the operations that the NAnt
// tasks call, by service, each working on the in-memory state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace BrareVikServer
{
    public partial class Store
    {
        class Operation { public Func<SoapCall, object> Run; public bool Void; }

        Dictionary<string, Operation> operations;

        /// <summary>Runs one call on a service; faults for an unknown operation or session.</summary>
        public object Invoke(string service, SoapCall call, out bool isVoid)
        {
            if (operations == null) Register();
            Operation op;
            if (!operations.TryGetValue(service + "/" + call.Operation, out op))
                throw new SoapFault("No operation " + call.Operation + " on service " + service);
            if (call.Str("sessionId") != Session)
                throw new SoapFault("Invalid or expired session: " + call.Str("sessionId"));
            isVoid = op.Void;
            return op.Run(call);
        }

        void On(string service, string name, Func<SoapCall, object> run)
        {
            operations[service + "/" + name] = new Operation { Run = run };
        }

        void OnVoid(string service, string name, Action<SoapCall> run)
        {
            operations[service + "/" + name] = new Operation { Run = c => { run(c); return null; }, Void = true };
        }

        static SoapObject List(string listType, string rowType, IList rows)
        {
            return new SoapObject(listType).Add("dataRows", new SoapArray("tns:" + rowType, rows));
        }

        void Register()
        {
            operations = new Dictionary<string, Operation>();

            // BrareVik
            On("BrareVik", "getProjectList", c => List("ProjectSoapList", "ProjectSoapRow", Projects.ConvertAll(p =>
                new SoapObject("ProjectSoapRow").Add("id", p.Id).Add("title", p.Title).Add("description", p.Description))));
            On("BrareVik", "getCommentList", c =>
            {
                string objectId = c.Str("objectId");
                if (!Exists(objectId)) throw new SoapFault("No such object: " + objectId);
                return List("CommentSoapList", "CommentSoapRow", Comments.FindAll(m => m.ObjectId == objectId).ConvertAll(m =>
                    new SoapObject("CommentSoapRow").Add("id", m.Id).Add("description", m.Description).Add("createdBy", m.By)
                        .Add("createdByFullname", m.ByFullname).Add("dateCreated", m.Date)));
            });

            // TrackerApp
            On("TrackerApp", "getFields", c => new SoapArray("tns:TrackerFieldSoapDO", Find(Trackers, c.Str("trackerId"), "tracker").Fields.ConvertAll(f =>
                new SoapObject("TrackerFieldSoapDO").Add("name", f).Add("valueType", "String"))));
            On("TrackerApp", "getArtifactList", GetArtifactList);
            On("TrackerApp", "getArtifactData3", c => Artifact3(Find(Artifacts, c.Str("artifactId"), "artifact")));
            On("TrackerApp", "getChildDependencyList", c =>
            {
                Artifact origin = Find(Artifacts, c.Str("artifactId"), "artifact");
                return List("ArtifactDependencySoapList", "ArtifactDependencySoapRow", origin.Children.ConvertAll(id =>
                    new SoapObject("ArtifactDependencySoapRow").Add("originId", origin.Id).Add("originTitle", origin.Text["title"])
                        .Add("targetId", id).Add("targetTitle", Find(Artifacts, id, "artifact").Text["title"])));
            });
            On("TrackerApp", "createArtifact2", CreateArtifact);
            OnVoid("TrackerApp", "setArtifactData4", SetArtifactData);

            // DocumentApp
            On("DocumentApp", "getDocumentFolderList", c =>
                List("DocumentFolderSoapList", "DocumentFolderSoapRow", SubFolders(DocumentFolders, c.Str("parentId"), c.Bool("recursive")).ConvertAll(f =>
                    new SoapObject("DocumentFolderSoapRow").Add("id", f.Id).Add("parentFolderId", f.ParentId).Add("title", f.Title))));
            On("DocumentApp", "getDocumentList", c =>
            {
                Folder folder = Find(DocumentFolders, c.Str("parentId"), "document folder");
                return List("DocumentSoapList", "DocumentSoapRow", Documents.FindAll(d => d.FolderId == folder.Id).ConvertAll(d =>
                    new SoapObject("DocumentSoapRow").Add("id", d.Id).Add("folderId", d.FolderId).Add("title", d.Title)
                        .Add("description", d.Description).Add("fileName", d.FileName).Add("fileSize", Find(Files, d.FileId, "file").Data.Length)
                        .Add("currentVersion", d.Version).Add("createdBy", d.CreatedBy).Add("dateCreated", d.Created)
                        .Add("lastModifiedBy", d.ModifiedBy).Add("lastModifiedByFullName", d.ModifiedByFullname).Add("dateLastModified", d.Modified)));
            });
            On("DocumentApp", "createDocument", c =>
            {
                Folder folder = Find(DocumentFolders, c.Str("parentId"), "document folder");
                StoredFile file = Stored(c.Str("fileId"));
                DateTime now = DateTime.UtcNow;
                Document d = new Document { Id = NewId("doc"), FolderId = folder.Id, Title = c.Str("title"), Description = c.Str("description"),
                    VersionComment = c.Str("versionComment"), Status = c.Str("status"), FileName = c.Str("fileName"), MimeType = c.Str("mimeType"),
                    FileId = file.Id, CreatedBy = User, ModifiedBy = User, ModifiedByFullname = UserFullname, Created = now, Modified = now };
                Documents.Add(d);
                return new SoapObject("DocumentSoapDO").Add("id", d.Id).Add("folderId", d.FolderId).Add("title", d.Title)
                    .Add("description", d.Description).Add("status", d.Status).Add("currentVersion", d.Version);
            });
            OnVoid("DocumentApp", "deleteDocument", c => Documents.Remove(Find(Documents, c.Str("documentId"), "document")));
            On("DocumentApp", "getDocumentFileId", c =>
            {
                Document d = Find(Documents, c.Str("documentId"), "document");
                int version = c.Int("documentVersion");
                if (version != 0 && version != d.Version) throw new SoapFault("No version " + version + " of document " + d.Id);
                return d.FileId;
            });

            // FrsApp
            On("FrsApp", "getPackageList", c =>
            {
                Project project = Find(Projects, c.Str("projectId"), "project");
                return List("PackageSoapList", "PackageSoapRow", Packages.FindAll(k => k.ProjectId == project.Id).ConvertAll(k =>
                    new SoapObject("PackageSoapRow").Add("id", k.Id).Add("title", k.Title).Add("description", k.Description).Add("isPublished", k.Published)));
            });
            On("FrsApp", "createPackage", c =>
            {
                Package k = new Package { Id = NewId("pkg"), ProjectId = Find(Projects, c.Str("projectId"), "project").Id, Title = c.Str("title"),
                    Description = c.Str("description"), Published = c.Bool("isPublished") };
                Packages.Add(k);
                return new SoapObject("PackageSoapDO").Add("id", k.Id).Add("title", k.Title).Add("description", k.Description).Add("isPublished", k.Published);
            });
            On("FrsApp", "getReleaseList", c =>
            {
                Package k = Find(Packages, c.Str("packageId"), "package");
                return List("ReleaseSoapList", "ReleaseSoapRow", Releases.FindAll(r => r.PackageId == k.Id).ConvertAll(r =>
                    new SoapObject("ReleaseSoapRow").Add("id", r.Id).Add("title", r.Title).Add("description", r.Description)
                        .Add("status", r.Status).Add("maturity", r.Maturity)));
            });
            On("FrsApp", "createRelease", c =>
            {
                Release r = new Release { Id = NewId("rel"), PackageId = Find(Packages, c.Str("packageId"), "package").Id, Title = c.Str("title"),
                    Description = c.Str("description"), Status = c.Str("status"), Maturity = c.Str("maturity") };
                Releases.Add(r);
                return ReleaseDO(r);
            });
            On("FrsApp", "getReleaseData", c => ReleaseDO(Find(Releases, c.Str("releaseId"), "release")));
            OnVoid("FrsApp", "setReleaseData", c =>
            {
                Dictionary<string, object> data = c.Struct("releaseData");
                if (data == null) throw new SoapFault("No release data");
                Release r = Find(Releases, data.ContainsKey("id") ? data["id"] as string : null, "release");
                if (data.ContainsKey("title")) r.Title = (string)data["title"];
                if (data.ContainsKey("description")) r.Description = (string)data["description"];
                if (data.ContainsKey("status")) r.Status = (string)data["status"];
                if (data.ContainsKey("maturity")) r.Maturity = (string)data["maturity"];
            });
            OnVoid("FrsApp", "deleteFrsFile", c => FrsFiles.Remove(Find(FrsFiles, c.Str("frsFileId"), "FRS file")));
            On("FrsApp", "getFrsFileId", c => Find(FrsFiles, c.Str("frsFileId"), "FRS file").FileId);

            // PlanningApp
            On("PlanningApp", "getPlanningFolderList", c =>
                List("PlanningFolderSoapList", "PlanningFolderSoapRow", SubFolders(PlanningFolders, c.Str("parentId"), c.Bool("recursive")).ConvertAll(f =>
                    new SoapObject("PlanningFolderSoapRow").Add("id", f.Id).Add("parentFolderId", f.ParentId).Add("title", f.Title)
                        .Add("startDate", f.Start).Add("endDate", f.End))));
            On("PlanningApp", "getPlanningFolderSummary2", PlanningSummary);

            // SimpleFileStorageApp
            On("SimpleFileStorageApp", "startFileUpload", c =>
            {
                StoredFile file = new StoredFile { Id = NewId("file") };
                Files.Add(file);
                return file.Id;
            });
            OnVoid("SimpleFileStorageApp", "write", c =>
            {
                StoredFile file = Find(Files, c.Str("fileId"), "file");
                if (file.Done) throw new SoapFault("Upload already ended: " + file.Id);
                byte[] data = Convert.FromBase64String(c.Str("data") ?? "");
                file.Data.Write(data, 0, data.Length);
            });
            OnVoid("SimpleFileStorageApp", "endFileUpload", c => Find(Files, c.Str("fileId"), "file").Done = true);
            On("SimpleFileStorageApp", "getSize", c => Stored(c.Str("fileId")).Data.Length);
            On("SimpleFileStorageApp", "read", c =>
            {
                MemoryStream data = Stored(c.Str("fileId")).Data;
                int offset = c.Int("offset"), length = c.Int("length");
                if (offset < 0 || length < 0 || offset + length > data.Length)
                    throw new SoapFault("Read of " + length + " bytes at " + offset + " is outside the file");
                byte[] bytes = new byte[length];
                Array.Copy(data.GetBuffer(), offset, bytes, 0, length);
                return bytes;
            });
        }

        bool Exists(string id)
        {
            return Projects.Exists(e => e.Id == id) || Artifacts.Exists(e => e.Id == id) || Documents.Exists(e => e.Id == id)
                || Releases.Exists(e => e.Id == id) || Packages.Exists(e => e.Id == id);
        }

        /// <summary>A stored file whose upload has ended.</summary>
        StoredFile Stored(string fileId)
        {
            StoredFile file = Find(Files, fileId, "file");
            if (!file.Done) throw new SoapFault("Upload not ended: " + fileId);
            return file;
        }

        /// <summary>The folders under a project or folder id; all levels below when recursive.</summary>
        List<T> SubFolders<T>(List<T> folders, string parentId, bool recursive) where T : Folder
        {
            List<T> found = folders.FindAll(f => f.ParentId == parentId);
            if (found.Count == 0 && !folders.Exists(f => f.Id == parentId) && !Projects.Exists(p => p.Id == parentId))
                throw new SoapFault("No such project or folder: " + parentId);
            if (recursive)
                foreach (T f in found.ToArray()) found.AddRange(SubFolders(folders, f.Id, true));
            return found;
        }

        object GetArtifactList(SoapCall c)
        {
            Tracker tracker = Find(Trackers, c.Str("containerId"), "tracker");
            // Filters with one name match any of their values; filters with different names must all match.
            Dictionary<string, List<string>> filters = new Dictionary<string, List<string>>();
            foreach (object f in c.List("filters") ?? new List<object>())
            {
                Dictionary<string, object> filter = (Dictionary<string, object>)f;
                string name = filter.ContainsKey("name") ? filter["name"] as string : null;
                if (string.IsNullOrEmpty(name)) continue;
                if (Array.IndexOf(TextFields, name) < 0 && Array.IndexOf(NumberFields, name) < 0)
                    throw new SoapFault("Invalid filter: " + name);
                if (!filters.ContainsKey(name)) filters[name] = new List<string>();
                filters[name].Add(filter.ContainsKey("value") ? filter["value"] as string : null);
            }
            List<Artifact> rows = Artifacts.FindAll(a => a.TrackerId == tracker.Id);
            foreach (KeyValuePair<string, List<string>> f in filters)
                rows = rows.FindAll(a => f.Value.Exists(v => string.Equals(v, Value(a, f.Key), StringComparison.OrdinalIgnoreCase)));
            return List("ArtifactSoapList", "ArtifactSoapRow", rows.ConvertAll(a =>
                new SoapObject("ArtifactSoapRow").Add("id", a.Id).Add("folderId", a.TrackerId).Add("title", a.Text["title"])
                    .Add("status", a.Text["status"]).Add("priority", a.Numbers["priority"]).Add("planningFolderId", a.Text["planningFolderId"])));
        }

        static string Value(Artifact a, string field)
        {
            return a.Text.ContainsKey(field) ? a.Text[field] : a.Numbers[field].ToString();
        }

        SoapObject Artifact3(Artifact a)
        {
            SoapObject o = new SoapObject("Artifact3SoapDO").Add("id", a.Id).Add("folderId", a.TrackerId).Add("version", a.Version);
            foreach (string name in TextFields) o.Add(name, a.Text[name]);
            foreach (string name in NumberFields) o.Add(name, a.Numbers[name]);
            List<string> names = Find(Trackers, a.TrackerId, "tracker").Fields;
            string[] values = names.ConvertAll(n => a.Flex.ContainsKey(n) ? a.Flex[n] : "").ToArray();
            return o.Add("autosumming", a.Autosumming).Add("createdBy", a.CreatedBy).Add("createdDate", a.Created)
                .Add("lastModifiedDate", a.Modified).Add("closeDate", a.Closed)
                .Add("flexFields", new SoapObject("SoapFieldValues").Add("names", new SoapArray("xsd:string", names))
                    .Add("values", new SoapArray("xsd:anyType", values)).Add("types", new SoapArray("xsd:string", names.ConvertAll(n => "String"))));
        }

        object CreateArtifact(SoapCall c)
        {
            Tracker tracker = Find(Trackers, c.Str("trackerId"), "tracker");
            Artifact a = new Artifact { Id = NewId("artf"), TrackerId = tracker.Id, CreatedBy = User, Created = DateTime.UtcNow };
            a.Modified = a.Created;
            foreach (string name in TextFields) a.Text[name] = null;
            a.Text["title"] = c.Str("title");
            a.Text["description"] = c.Str("description");
            foreach (string name in new[] { "group", "category", "status", "customer", "planningFolderId" }) a.Text[name] = c.Str(name);
            a.Text["assignedTo"] = c.Str("assignedUsername");
            a.Text["reportedReleaseId"] = c.Str("releaseId");
            if (string.IsNullOrEmpty(a.Text["status"])) a.Text["status"] = "Open";
            a.Numbers["priority"] = c.Int("priority");
            a.Numbers["estimatedEffort"] = c.Int("estimatedEffort");
            a.Numbers["remainingEffort"] = c.Int("remainingEffort");
            a.Numbers["points"] = c.Int("points");
            a.Numbers["actualEffort"] = 0;
            a.Autosumming = c.Bool("autosumming");
            CheckReferences(a);
            SetFlex(a, tracker, c.Struct("flexFields"));
            AddAttachments(a, c.List("attachments"));
            Artifacts.Add(a);
            return new SoapObject("ArtifactSoapDO").Add("id", a.Id).Add("folderId", a.TrackerId).Add("title", a.Text["title"])
                .Add("status", a.Text["status"]).Add("version", a.Version);
        }

        void SetArtifactData(SoapCall c)
        {
            Dictionary<string, object> data = c.Struct("artifactData");
            if (data == null) throw new SoapFault("No artifact data");
            Artifact a = Find(Artifacts, data.ContainsKey("id") ? data["id"] as string : null, "artifact");
            foreach (string name in TextFields)
                if (data.ContainsKey(name)) a.Text[name] = (string)data[name];
            foreach (string name in NumberFields)
                if (data.ContainsKey(name) && data[name] != null) a.Numbers[name] = System.Xml.XmlConvert.ToInt32((string)data[name]);
            if (data.ContainsKey("autosumming") && data["autosumming"] != null) a.Autosumming = System.Xml.XmlConvert.ToBoolean((string)data["autosumming"]);
            CheckReferences(a);
            SetFlex(a, Find(Trackers, a.TrackerId, "tracker"), data.ContainsKey("flexFields") ? data["flexFields"] as Dictionary<string, object> : null);
            AddAttachments(a, c.List("attachments"));
            string comment = c.Str("comment");
            if (!string.IsNullOrEmpty(comment))
                Comments.Add(new Comment { Id = NewId("cmmt"), ObjectId = a.Id, Description = comment, By = User, ByFullname = UserFullname, Date = DateTime.UtcNow });
            a.Version++;
            a.Modified = DateTime.UtcNow;
        }

        void CheckReferences(Artifact a)
        {
            if (!string.IsNullOrEmpty(a.Text["planningFolderId"])) Find(PlanningFolders, a.Text["planningFolderId"], "planning folder");
            if (!string.IsNullOrEmpty(a.Text["reportedReleaseId"])) Find(Releases, a.Text["reportedReleaseId"], "release");
            if (!string.IsNullOrEmpty(a.Text["resolvedReleaseId"])) Find(Releases, a.Text["resolvedReleaseId"], "release");
        }

        static void SetFlex(Artifact a, Tracker tracker, Dictionary<string, object> flex)
        {
            if (flex == null || !(flex.ContainsKey("names") && flex["names"] is List<object>)) return;
            List<object> names = (List<object>)flex["names"];
            List<object> values = flex.ContainsKey("values") ? flex["values"] as List<object> : null;
            for (int i = 0; i < names.Count; i++)
            {
                string name = (string)names[i];
                if (!tracker.Fields.Contains(name)) throw new SoapFault("No field \"" + name + "\" in tracker " + tracker.Id);
                a.Flex[name] = values != null && i < values.Count ? values[i] as string : null;
            }
        }

        void AddAttachments(Artifact a, List<object> attachments)
        {
            if (attachments == null) return;
            foreach (object o in attachments)
            {
                Dictionary<string, object> at = (Dictionary<string, object>)o;
                Attachment attachment = new Attachment { FileName = at["attachmentFileName"] as string,
                    FileId = at["attachmentFileId"] as string, MimeType = at["attachmentMimeType"] as string };
                Stored(attachment.FileId);
                a.Attachments.Add(attachment);
            }
        }

        static SoapObject ReleaseDO(Release r)
        {
            return new SoapObject("ReleaseSoapDO").Add("id", r.Id).Add("title", r.Title).Add("description", r.Description)
                .Add("status", r.Status).Add("maturity", r.Maturity);
        }

        object PlanningSummary(SoapCall c)
        {
            PlanningFolder f = Find(PlanningFolders, c.Str("planningFolderId"), "planning folder");
            List<string> ids = SubFolders(PlanningFolders, f.Id, true).ConvertAll(s => s.Id);
            ids.Add(f.Id);
            int actual = 0, estimated = 0, remaining = 0;
            foreach (Artifact a in Artifacts.FindAll(a => ids.Contains(a.Text["planningFolderId"])))
            {
                actual += a.Numbers["actualEffort"];
                estimated += a.Numbers["estimatedEffort"];
                remaining += a.Numbers["remainingEffort"];
            }
            return new SoapObject("PlanningFolderSummary2SoapDO").Add("id", f.Id).Add("parentFolderId", f.ParentId).Add("title", f.Title)
                .Add("description", f.Description).Add("startDate", f.Start).Add("endDate", f.End).Add("capacity", f.Capacity)
                .Add("status", f.Status).Add("actualEffortSummary", actual).Add("estimatedEffortSummary", estimated)
                .Add("remainingEffortSummary", remaining);
        }
    }
}
