/*
 * Holds a request's AppDownloaderSetting element: AppId, which every initializer must set, then
 * InspectMode, which is 0 unless set.
 */
using System.Xml.Serialization;

namespace iPrintScanInstallTool.Services.PackageUrlRequest
{
    [XmlRoot(ElementName = "AppDownloaderSetting")]
    public class AppDownloaderSettingForRequest
    {
        [XmlElement(ElementName = "AppId")]
        public required string AppId { get; set; }

        [XmlElement(ElementName = "InspectMode")]
        public int InspectMode { get; set; }
    }
}
