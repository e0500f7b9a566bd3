// Stand-in for the Service Manager SDK (Microsoft.EnterpriseManagement.Core) and its management
// server, which can't be had here. A management group is read from <server name>.xml beside this
// assembly; sign-in is not rebuilt, so credentials are taken as given. Only the members that the
// program calls are here (see shared/sdk-surface.md).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using Microsoft.EnterpriseManagement.Common;
using Microsoft.EnterpriseManagement.Configuration;

namespace Microsoft.EnterpriseManagement
{
    public class EnterpriseManagementConnectionSettings
    {
        public EnterpriseManagementConnectionSettings(string serverName) { ServerName = serverName; }
        public string ServerName { get; private set; }
        public string Domain { get; set; }
        public string UserName { get; set; }
        public SecureString Password { get; set; }
    }

    public class EnterpriseManagementGroup
    {
        public EnterpriseManagementGroup(EnterpriseManagementConnectionSettings settings) : this(settings.ServerName) { }

        public EnterpriseManagementGroup(string serverName)
        {
            string strFile = Path.Combine(Path.GetDirectoryName(typeof(EnterpriseManagementGroup).Assembly.Location), serverName + ".xml");
            if (!File.Exists(strFile))
                throw new IOException("The management server " + serverName + " can't be reached.");
            XElement myGroup = XElement.Load(strFile);
            EntityTypes = new EntityTypeManagement(myGroup);
            EntityObjects = new EntityObjectManagement(myGroup, EntityTypes);
        }

        public EntityTypeManagement EntityTypes { get; private set; }
        public EntityObjectManagement EntityObjects { get; private set; }
    }

    public class EntityTypeManagement
    {
        private List<ManagementPackClass> myClasses = new List<ManagementPackClass>();
        internal List<ManagementPackRelationship> myRelationships = new List<ManagementPackRelationship>();

        internal EntityTypeManagement(XElement myGroup)
        {
            foreach (XElement myPackXml in myGroup.Elements("ManagementPack"))
            {
                ManagementPack myPack = new ManagementPack(myPackXml);
                myClasses.AddRange(myPackXml.Elements("Class").Select(c => new ManagementPackClass(c, myPack)));
                myRelationships.AddRange(myPackXml.Elements("Relationship").Select(r => new ManagementPackRelationship(r)));
            }
            // Base classes are named, so they are joined once every pack is read.
            foreach (ManagementPackClass myClass in myClasses.Where(c => c.strBase != null))
            {
                myClass.Base = Find(myClass.strBase);
                if (myClass.IsExtension)
                    myClass.Base.myExtensions.Add(myClass);
            }
        }

        internal ManagementPackClass Find(string name) { return myClasses.First(c => c.Name == name); }

        public IList<ManagementPackClass> GetClasses() { return myClasses.AsReadOnly(); }

        public ManagementPackClass GetClass(Guid id) { return myClasses.First(c => c.Id == id); }

        public ManagementPackRelationship GetRelationshipClass(Guid id) { return myRelationships.First(r => r.Id == id); }
    }

    public class EntityObjectManagement
    {
        private List<EnterpriseManagementObject> myObjects;
        private List<EnterpriseManagementRelationshipObject<EnterpriseManagementObject>> myLinks;

        internal EntityObjectManagement(XElement myGroup, EntityTypeManagement myTypes)
        {
            myObjects = myGroup.Elements("Object").Select(o => new EnterpriseManagementObject(o, myTypes.Find((string)o.Attribute("Class")))).ToList();
            myLinks = myGroup.Elements("Link").Select(l => new EnterpriseManagementRelationshipObject<EnterpriseManagementObject>(
                myTypes.myRelationships.First(r => r.Name == (string)l.Attribute("Relationship")).Id,
                Get((Guid)l.Attribute("Source")), Get((Guid)l.Attribute("Target")))).ToList();
        }

        private EnterpriseManagementObject Get(Guid id) { return myObjects.First(o => o.Id == id); }

        public T GetObject<T>(Guid id, ObjectQueryOptions queryOptions) where T : EnterpriseManagementObject { return (T)Get(id); }

        public IObjectReader<T> GetObjectReader<T>(ManagementPackClass managementPackClass, ObjectQueryOptions queryOptions) where T : EnterpriseManagementObject
        {
            // Every matching object is gathered into a list before returning, whereas the SDK's
            // object reader fetches objects from the management server as they are read.
            ObjectReader<T> myReader = new ObjectReader<T>();
            myReader.AddRange(myObjects.Where(o => o.myClass.IsA(managementPackClass)).Cast<T>());
            return myReader;
        }

        public IList<EnterpriseManagementRelationshipObject<T>> GetRelationshipObjectsWhereSource<T>(Guid sourceObjectId, TraversalDepth traversalDepth, ObjectQueryOptions queryOptions) where T : EnterpriseManagementObject
        {
            // Each source is visited once, so each link is found once; Recursive visits every target reached.
            List<Guid> mySources = new List<Guid> { sourceObjectId };
            List<EnterpriseManagementRelationshipObject<EnterpriseManagementObject>> myFound = new List<EnterpriseManagementRelationshipObject<EnterpriseManagementObject>>();
            for (int i = 0; i < mySources.Count; i++)
            {
                foreach (var myLink in myLinks.Where(l => l.SourceObject.Id == mySources[i]))
                {
                    myFound.Add(myLink);
                    if (traversalDepth == TraversalDepth.Recursive && !mySources.Contains(myLink.TargetObject.Id))
                        mySources.Add(myLink.TargetObject.Id);
                }
            }
            return myFound.Select(l => l.As<T>()).ToList();
        }

        public IList<EnterpriseManagementRelationshipObject<T>> GetRelationshipObjectsWhereTarget<T>(Guid targetObjectId, ObjectQueryOptions queryOptions) where T : EnterpriseManagementObject
        {
            return myLinks.Where(l => l.TargetObject.Id == targetObjectId).Select(l => l.As<T>()).ToList();
        }
    }
}

namespace Microsoft.EnterpriseManagement.Common
{
    public enum TraversalDepth { OneLevel, Recursive }

    public class ObjectQueryOptions
    {
        public static readonly ObjectQueryOptions Default = new ObjectQueryOptions();
    }

    public interface IObjectReader<T> : IEnumerable<T> { }

    internal class ObjectReader<T> : List<T>, IObjectReader<T> { }

    public class EnterpriseManagementSimpleObject
    {
        internal EnterpriseManagementSimpleObject(object value) { Value = value; }
        public object Value { get; private set; }
    }

    public class EnterpriseManagementObject
    {
        internal ManagementPackClass myClass;
        private Dictionary<ManagementPackProperty, object> myValues = new Dictionary<ManagementPackProperty, object>();

        // Property values are the object's attributes named after the properties; a missing one is null.
        internal EnterpriseManagementObject(XElement myXml, ManagementPackClass myObjectClass)
        {
            myClass = myObjectClass;
            Id = (Guid)myXml.Attribute("Id");
            DisplayName = (string)myXml.Attribute("DisplayName");
            foreach (ManagementPackProperty myProperty in GetProperties())
                myValues[myProperty] = (string)myXml.Attribute(myProperty.Name);
        }

        public Guid Id { get; private set; }
        public string DisplayName { get; private set; }

        public IList<ManagementPackProperty> GetProperties()
        {
            return myClass.GetProperties(BaseClassTraversalDepth.Recursive, PropertyExtensionMode.All);
        }

        public EnterpriseManagementSimpleObject this[ManagementPackProperty property]
        {
            get { return new EnterpriseManagementSimpleObject(myValues[property]); }
        }
    }

    public class EnterpriseManagementRelationshipObject<T> where T : EnterpriseManagementObject
    {
        internal EnterpriseManagementRelationshipObject(Guid relationshipId, T sourceObject, T targetObject)
        {
            RelationshipId = relationshipId;
            SourceObject = sourceObject;
            TargetObject = targetObject;
        }

        public Guid RelationshipId { get; private set; }
        public T SourceObject { get; private set; }
        public T TargetObject { get; private set; }

        internal EnterpriseManagementRelationshipObject<U> As<U>() where U : EnterpriseManagementObject
        {
            return new EnterpriseManagementRelationshipObject<U>(RelationshipId, (U)(object)SourceObject, (U)(object)TargetObject);
        }
    }
}

namespace Microsoft.EnterpriseManagement.Configuration
{
    public enum BaseClassTraversalDepth { None, Recursive }

    public enum PropertyExtensionMode { All, None }

    public class ManagementPack
    {
        internal XElement myXml;
        internal ManagementPack(XElement myPackXml) { myXml = myPackXml; }
        public string Name { get { return (string)myXml.Attribute("Name"); } }
    }

    public class ManagementPackProperty
    {
        internal ManagementPackProperty(XElement myXml) { Name = (string)myXml.Attribute("Name"); }
        public string Name { get; private set; }
    }

    public class ManagementPackRelationship
    {
        internal ManagementPackRelationship(XElement myXml)
        {
            Id = (Guid)myXml.Attribute("Id");
            Name = (string)myXml.Attribute("Name");
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
    }

    public class ManagementPackClass
    {
        private ManagementPack myPack;
        private List<ManagementPackProperty> myProperties;
        internal string strBase;
        internal bool IsExtension;
        internal ManagementPackClass Base;
        internal List<ManagementPackClass> myExtensions = new List<ManagementPackClass>();

        internal ManagementPackClass(XElement myXml, ManagementPack myClassPack)
        {
            myPack = myClassPack;
            Id = (Guid)myXml.Attribute("Id");
            Name = (string)myXml.Attribute("Name");
            DisplayName = (string)myXml.Attribute("DisplayName");
            strBase = (string)myXml.Attribute("Base");
            IsExtension = (bool?)myXml.Attribute("Extension") == true;
            myProperties = myXml.Elements("Property").Select(p => new ManagementPackProperty(p)).ToList();
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string DisplayName { get; private set; }

        // The class's own properties, and its extensions' with All; Recursive goes on up the base classes.
        public IList<ManagementPackProperty> GetProperties(BaseClassTraversalDepth traversalDepth, PropertyExtensionMode extensionMode)
        {
            List<ManagementPackProperty> myList = new List<ManagementPackProperty>();
            for (ManagementPackClass myClass = this; myClass != null; myClass = traversalDepth == BaseClassTraversalDepth.Recursive ? myClass.Base : null)
            {
                myList.AddRange(myClass.myProperties);
                if (extensionMode == PropertyExtensionMode.All)
                    myList.AddRange(myClass.myExtensions.SelectMany(e => e.myProperties));
            }
            return myList;
        }

        public ManagementPack GetManagementPack() { return myPack; }

        internal bool IsA(ManagementPackClass myOther)
        {
            for (ManagementPackClass myClass = this; myClass != null; myClass = myClass.Base)
                if (myClass == myOther)
                    return true;
            return false;
        }
    }
}

namespace Microsoft.EnterpriseManagement.Configuration.IO
{
    public class ManagementPackXmlWriter
    {
        private string myDirectory;

        public ManagementPackXmlWriter(string outputDirectory) { myDirectory = outputDirectory; }

        // Writes the pack as the data file holds it, to <folder>/<pack name>.xml.
        public string WriteManagementPack(ManagementPack managementPack)
        {
            string strFile = Path.Combine(myDirectory, managementPack.Name + ".xml");
            managementPack.myXml.Save(strFile);
            return strFile;
        }
    }
}
