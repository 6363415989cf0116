/*
 * Describes one application in a request as an AppInfo element holding its Id and Version strings.
 */
using System.Xml.Serialization;

namespace iPrintScanInstallTool.Services.PackageUrlRequest
{
    [XmlRoot(ElementName = "AppInfo")]
    public class AppInfoForRequest
    {
        [XmlElement(ElementName = "Id")]
        public required string Id { get; set; }

        [XmlElement(ElementName = "Version")]
        public required string Version { get; set; }
    }
}
