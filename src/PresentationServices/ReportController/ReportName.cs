/*
 * Plain holder for a report's name, ID, description and query text.
 */
namespace TVAMS.PresentationServices.ReportController
{
    public class ReportName
    {
        public string Name { set; get; }
        public string ID { set; get; }
        public string Description { set; get; }
        public string Query { set; get; }
    }
}
