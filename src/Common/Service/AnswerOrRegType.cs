/*
 * A Classificator that also carries two nested lists, Counters and Locations.
 */
namespace OutlookWebdesktopConnector.Common.Service
{
    public class AnswerOrRegType : Classificator
    {
        public Classificator[] Counters { get; set; }
        public Classificator[] Locations { get; set; }
    }
}
