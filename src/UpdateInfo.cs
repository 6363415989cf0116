/*
 * Maps an UpdateInfo response element to app id, latest version, path and download time. It also
 * reads the raw VersionCheck text as an enum.
 */
using System.Xml.Serialization;

namespace iPrintScanInstallTool.Services.PackageUrlRequest
{
    //URL取得要求の返却値から操作をしやすいようにするためのクラス
    [XmlRoot(ElementName = "UpdateInfo")]
    public class UpdateInfo
    {
        [XmlElement(ElementName = "AppId")]
        public required string AppId { get; set; }

        [XmlElement(ElementName = "LatestVersion")]
        public required string LatestVersion {  get; set; }

        [XmlElement(ElementName = "Path")]
        public required string Path { get; set; }

        [XmlElement(ElementName = "DlTime")]
        public int DlTime { get; set; }

        /// <summary>
        /// If the response has no VersionCheck element, this keeps "2".
        /// </summary>
        [XmlElement(ElementName = "VersionCheck")]
        public string VersionCheckString { get; set; } = "2";

        //以下要素の説明
        //0:最新
        //1:更新有
        //2:更新無(最新および更新入手不可)
        public VersionCheckResult VersionCheck
        {
            get
            {
                // The parse result is ignored. Non-numeric or empty text leaves intValue at 0, so
                // it reads as the 0 value, not as an error.
                int.TryParse(VersionCheckString, out int intValue);
                return (VersionCheckResult)intValue;
            }
        }
    }
}
