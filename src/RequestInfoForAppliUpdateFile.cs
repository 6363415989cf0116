/*
 * Builds the root RequestInfo element of the request XML. It combines the downloader settings and
 * the model information with three fixed integer fields, and turns the whole tree into a string.
 */
using System.IO;
using System.Xml.Serialization;

namespace iPrintScanInstallTool.Services.PackageUrlRequest
{
    //URL取得要求のXMLで操作をしやすいようにするためのクラス
    [XmlRoot(ElementName = "RequestInfo")]
    public class RequestInfoForAppliUpdateFile
    {
        [XmlElement(ElementName = "AppDownloaderSetting")]
        public required AppDownloaderSettingForRequest AppDownloaderSetting { get; set; }

        [XmlElement(ElementName = "ModelInfo")]
        public required ModelInformationForRequest ModelInfo { get; set; }

        /// <summary>
        /// These three defaults (1, 2, 1) are written unless a caller overrides them.
        /// </summary>
        [XmlElement(ElementName = "DriverCount")]
        public int DriverCount { get; set; } = 1;

        [XmlElement(ElementName = "LogNo")]
        public int LogNumber { get; set; } = 2;

        [XmlElement(ElementName = "NeedResponse")]
        public int NeedResponse { get; set; } = 1;

        /// <summary>
        /// Serializes this object graph, nested settings and model included, with XmlSerializer.
        /// Because StringWriter reports UTF-16, the XML declaration in the result names utf-16.
        /// </summary>
        public string ToXmlString()
        {
            var serializer = new XmlSerializer(typeof(RequestInfoForAppliUpdateFile));
            using var writer = new StringWriter();

            serializer.Serialize(writer, this);
            return writer.ToString();
        }
    }
}
