/*
 * Holds an id, a name and the file fields attached to it.
 */
namespace OutlookWebdesktopConnector.Common.Service
{
    public class Classificator
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public FileField[] FileFields { get; set; }
    }
}
