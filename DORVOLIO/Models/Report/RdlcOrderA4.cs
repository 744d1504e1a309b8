using System.Xml.Serialization;

namespace DORVOLIO.API.Model.Report
{
    /// <summary>
    /// The A4 order report definition (RDLC "Report" document) as ReportA4_Update.UpdateV2 reads it.
    /// </summary>
    [XmlRoot("Report")]
    public class RdlcOrderA4
    {
    }
}
