// Stand-in for the BrareVik SOAP server (not the real product): the in-memory state (projects,
// comments, trackers and artifacts, document folders and documents, FRS packages, releases and
// files, planning folders, stored file contents), loaded from a seed file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace BrareVikServer
{
    /// <summary>
    /// Holds the server state as plain lists that Load fills once from a seed XML file. Each
    /// project element brings its trackers with their artifacts and comments, its nested document
    /// folders with their documents, its nested planning folders, and its packages with their
    /// releases and files; each item is linked to its parent by id. The text bodies of documents
    /// and release files become StoredFile contents, whose ids come from NewId, a counter whose
    /// first value is 5001. Find looks an entity up by id and throws a SoapFault when none matches.
    /// Artifacts and documents without a date take the current UTC time.
    /// </summary>
    public class Entity { public string Id, Title, Description; }
    public class Project : Entity { }
    public class Comment : Entity { public string ObjectId, By, ByFullname; public DateTime Date; }
    public class Tracker : Entity { public string ProjectId; public List<string> Fields = new List<string>(); }
    public class Attachment { public string FileName, FileId, MimeType; }
    public class Artifact : Entity
    {
        public string TrackerId, CreatedBy;
        public Dictionary<string, string> Text = new Dictionary<string, string>();
        public Dictionary<string, int> Numbers = new Dictionary<string, int>();
        public Dictionary<string, string> Flex = new Dictionary<string, string>();
        public bool Autosumming;
        public DateTime Created, Modified;
        public DateTime? Closed;
        public int Version = 1;
        public List<string> Children = new List<string>();
        public List<Attachment> Attachments = new List<Attachment>();
    }
    public class Folder : Entity { public string ParentId; }
    public class PlanningFolder : Folder { public DateTime? Start, End; public int Capacity; public string Status; }
    public class Document : Entity
    {
        public string FolderId, Status, FileName, MimeType, FileId, VersionComment, CreatedBy, ModifiedBy, ModifiedByFullname;
        public DateTime Created, Modified;
        public int Version = 1;
    }
    public class Package : Entity { public string ProjectId; public bool Published; }
    public class Release : Entity { public string PackageId, Status, Maturity; }
    public class FrsFile : Entity { public string ReleaseId, FileId; }
    public class StoredFile : Entity { public MemoryStream Data = new MemoryStream(); public bool Done; }

    public partial class Store
    {
        public static readonly string[] TextFields = { "title", "description", "status", "category", "group", "customer",
            "assignedTo", "planningFolderId", "reportedReleaseId", "resolvedReleaseId" };
        public static readonly string[] NumberFields = { "priority", "actualEffort", "estimatedEffort", "remainingEffort", "points" };

        public string Session, User, UserFullname;
        public readonly List<Project> Projects = new List<Project>();
        public readonly List<Comment> Comments = new List<Comment>();
        public readonly List<Tracker> Trackers = new List<Tracker>();
        public readonly List<Artifact> Artifacts = new List<Artifact>();
        public readonly List<Folder> DocumentFolders = new List<Folder>();
        public readonly List<Document> Documents = new List<Document>();
        public readonly List<Package> Packages = new List<Package>();
        public readonly List<Release> Releases = new List<Release>();
        public readonly List<FrsFile> FrsFiles = new List<FrsFile>();
        public readonly List<PlanningFolder> PlanningFolders = new List<PlanningFolder>();
        public readonly List<StoredFile> Files = new List<StoredFile>();
        int lastId = 5000;

        public string NewId(string prefix)
        {
            return prefix + (++lastId);
        }

        public static T Find<T>(List<T> list, string id, string what) where T : Entity
        {
            T found = list.Find(e => e.Id == id);
            if (found == null) throw new SoapFault("No such " + what + ": " + id);
            return found;
        }

        /// <summary>Reads the seed file (format: see seed.xml); sessionId is the one session that the server accepts.</summary>
        public static Store Load(string seedFile, string sessionId)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(seedFile);
            Store s = new Store();
            XmlElement root = doc.DocumentElement;
            s.Session = sessionId;
            s.User = root.GetAttribute("user");
            s.UserFullname = root.GetAttribute("fullname");
            foreach (XmlElement p in root.SelectNodes("project"))
            {
                Project project = new Project { Id = p.GetAttribute("id"), Title = p.GetAttribute("title"), Description = p.GetAttribute("description") };
                s.Projects.Add(project);
                foreach (XmlElement t in p.SelectNodes("tracker")) s.LoadTracker(t, project.Id);
                foreach (XmlElement f in p.SelectNodes("folder")) s.LoadFolder(f, project.Id);
                foreach (XmlElement f in p.SelectNodes("planningFolder")) s.LoadPlanningFolder(f, project.Id);
                foreach (XmlElement k in p.SelectNodes("package")) s.LoadPackage(k, project.Id);
            }
            return s;
        }

        void LoadTracker(XmlElement t, string projectId)
        {
            Tracker tracker = new Tracker { Id = t.GetAttribute("id"), Title = t.GetAttribute("title"), ProjectId = projectId };
            Trackers.Add(tracker);
            foreach (XmlElement f in t.SelectNodes("field")) tracker.Fields.Add(f.GetAttribute("name"));
            foreach (XmlElement a in t.SelectNodes("artifact"))
            {
                Artifact artifact = new Artifact { Id = a.GetAttribute("id"), TrackerId = tracker.Id, CreatedBy = a.GetAttribute("createdBy") };
                foreach (string name in TextFields) artifact.Text[name] = a.HasAttribute(name) ? a.GetAttribute(name) : null;
                foreach (string name in NumberFields) artifact.Numbers[name] = a.HasAttribute(name) ? XmlConvert.ToInt32(a.GetAttribute(name)) : 0;
                artifact.Autosumming = a.GetAttribute("autosumming") == "true";
                artifact.Created = artifact.Modified = Date(a, "created").GetValueOrDefault(DateTime.UtcNow);
                artifact.Closed = Date(a, "closed");
                foreach (XmlElement f in a.SelectNodes("flex")) artifact.Flex[f.GetAttribute("name")] = f.GetAttribute("value");
                foreach (XmlElement c in a.SelectNodes("child")) artifact.Children.Add(c.GetAttribute("ref"));
                foreach (XmlElement c in a.SelectNodes("comment"))
                    Comments.Add(new Comment { Id = c.GetAttribute("id"), ObjectId = artifact.Id, Description = c.InnerText,
                        By = c.GetAttribute("by"), ByFullname = c.GetAttribute("fullname"), Date = Date(c, "date").GetValueOrDefault() });
                Artifacts.Add(artifact);
            }
        }

        void LoadFolder(XmlElement f, string parentId)
        {
            Folder folder = new Folder { Id = f.GetAttribute("id"), Title = f.GetAttribute("title"), ParentId = parentId };
            DocumentFolders.Add(folder);
            foreach (XmlElement d in f.SelectNodes("document"))
            {
                DateTime date = Date(d, "date").GetValueOrDefault(DateTime.UtcNow);
                Documents.Add(new Document { Id = d.GetAttribute("id"), FolderId = folder.Id, Title = d.GetAttribute("title"),
                    Description = d.GetAttribute("description"), Status = d.GetAttribute("status"), FileName = d.GetAttribute("fileName"),
                    MimeType = "text/plain", FileId = StoreText(d.InnerText), CreatedBy = d.GetAttribute("by"),
                    ModifiedBy = d.GetAttribute("by"), ModifiedByFullname = d.GetAttribute("fullname"), Created = date, Modified = date });
            }
            foreach (XmlElement sub in f.SelectNodes("folder")) LoadFolder(sub, folder.Id);
        }

        void LoadPlanningFolder(XmlElement f, string parentId)
        {
            PlanningFolders.Add(new PlanningFolder { Id = f.GetAttribute("id"), Title = f.GetAttribute("title"), ParentId = parentId,
                Description = f.GetAttribute("description"), Start = Date(f, "start"), End = Date(f, "end"),
                Capacity = f.HasAttribute("capacity") ? XmlConvert.ToInt32(f.GetAttribute("capacity")) : 0, Status = f.GetAttribute("status") });
            foreach (XmlElement sub in f.SelectNodes("planningFolder")) LoadPlanningFolder(sub, f.GetAttribute("id"));
        }

        void LoadPackage(XmlElement k, string projectId)
        {
            Packages.Add(new Package { Id = k.GetAttribute("id"), Title = k.GetAttribute("title"), Description = k.GetAttribute("description"),
                ProjectId = projectId, Published = k.GetAttribute("published") == "true" });
            foreach (XmlElement r in k.SelectNodes("release"))
            {
                Releases.Add(new Release { Id = r.GetAttribute("id"), PackageId = k.GetAttribute("id"), Title = r.GetAttribute("title"),
                    Description = r.GetAttribute("description"), Status = r.GetAttribute("status"), Maturity = r.GetAttribute("maturity") });
                foreach (XmlElement f in r.SelectNodes("file"))
                    FrsFiles.Add(new FrsFile { Id = f.GetAttribute("id"), Title = f.GetAttribute("name"), ReleaseId = r.GetAttribute("id"), FileId = StoreText(f.InnerText) });
            }
        }

        string StoreText(string text)
        {
            StoredFile file = new StoredFile { Id = NewId("file"), Done = true };
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            file.Data.Write(bytes, 0, bytes.Length);
            Files.Add(file);
            return file.Id;
        }

        static DateTime? Date(XmlElement e, string name)
        {
            if (!e.HasAttribute(name)) return null;
            return XmlConvert.ToDateTime(e.GetAttribute(name), XmlDateTimeSerializationMode.Utc);
        }
    }
}
