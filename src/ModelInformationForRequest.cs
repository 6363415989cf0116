/*
 * Describes the device in a request as a ModelInfo element, carrying one AppInfo element per
 * listed application and a driver label.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace iPrintScanInstallTool.Services.PackageUrlRequest
{
    [XmlRoot(ElementName = "ModelInfo")]
    public class ModelInformationForRequest
    {
        [XmlElement(ElementName = "SerialNo")]
        public required string SerialNumber { get; set; }  //MFG機種製造番号

        [XmlElement(ElementName = "Name")]
        public required string Name { get; set; }  //機種名

        [XmlElement(ElementName = "Spec")]
        public required string Spec { get; set; }  //国仕向け

        /// <summary>
        /// Because the list has XmlElement and no XmlArray, each entry becomes its own sibling
        /// AppInfo element with no wrapping element.
        /// </summary>
        [XmlElement(ElementName = "AppInfo")]
        public required List<AppInfoForRequest> AppInfo { get; set; }

        /// <summary>
        /// Unless a caller sets it, this is serialized as "Updater".
        /// </summary>
        [XmlElement(ElementName = "Driver")]
        public string Driver { get; set; } = "Updater";
    }
}
