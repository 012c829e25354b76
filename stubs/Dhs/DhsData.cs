// A stand-in for the DHS SOAP server, which can't be had: the data it serves, read from dhs-data.xml.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using OutlookWebdesktopConnector.Common.Service;

namespace Dhs
{
    [XmlRoot("dhs")]
    public class DhsData
    {
        [XmlArray("users"), XmlArrayItem("user")]
        public List<DhsUser> Users = new List<DhsUser>();

        // What getEmailDocumentTypes returns.
        [XmlElement("types")]
        public response1 Types = new response1();

        // The original documents that searchAnswerMasterDocument finds and replies are registered to.
        [XmlArray("originals"), XmlArrayItem("original")]
        public List<DhsOriginal> Originals = new List<DhsOriginal>();

        [XmlArray("classifiers"), XmlArrayItem("classifier")]
        public List<classifiers_result> Classifiers = new List<classifiers_result>();

        public static DhsData Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (DhsData)new XmlSerializer(typeof(DhsData)).Deserialize(stream);
            }
        }
    }

    public class DhsUser
    {
        [XmlAttribute("name")] public string Name;
        [XmlAttribute("password")] public string Password;
    }

    public class DhsOriginal
    {
        [XmlAttribute("id")] public long Id;
        [XmlAttribute("master_type_id")] public long MasterTypeId;
        [XmlAttribute("title")] public string Title;
    }

    // A document registered through registerEmailDocument or registerEmailAnswerDocument.
    public class DhsDocument
    {
        public long Id;
        public string TypeName;
        public string Register;   // new documents only
        public string Location;   // new documents only
        public string Original;   // replies only: the original document's title
        public email_data Email;
        public List<string> Files = new List<string>(); // "<field name>: <file name> (<n> baiti)"
    }
}
