/*
 * Checks how UpdateInfo is read from reply XML, using the same find-then-deserialize steps as the
 * example program.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using iPrintScanInstallTool.Services.PackageUrlRequest;
using Xunit;

namespace PackageUrlRequest.Tests
{
    public class ReplyTests
    {
        //Reads the first UpdateInfo element as a caller does
        private static UpdateInfo Read(string xml)
        {
            using var reader = XmlReader.Create(new StringReader(xml));
            reader.ReadToFollowing("UpdateInfo");
            return (UpdateInfo)new XmlSerializer(typeof(UpdateInfo)).Deserialize(reader);
        }

        [Fact]
        public void ReplyInsideResponseInfoGivesItsFields()
        {
            var info = Read("<ResponseInfo><UpdateInfo><AppId>APP01</AppId><LatestVersion>1.2.0</LatestVersion>" +
                "<Path>https://updates.example/app01.zip</Path><DlTime>30</DlTime><VersionCheck>1</VersionCheck></UpdateInfo></ResponseInfo>");

            // Compares all five fields at once as a tuple: DlTime reads as the number 30, and
            // VersionCheck 1 reads as UpdateAvailable.
            Assert.Equal(("APP01", "1.2.0", "https://updates.example/app01.zip", 30, VersionCheckResult.UpdateAvailable),
                (info.AppId, info.LatestVersion, info.Path, info.DlTime, info.VersionCheck));
        }

        /// <summary>
        /// An absent VersionCheck element is expected to read as NoUpdate, while an empty
        /// &lt;VersionCheck/&gt; is expected to read as Latest.
        /// </summary>
        [Theory]
        [InlineData("", VersionCheckResult.NoUpdate)]
        [InlineData("<VersionCheck/>", VersionCheckResult.Latest)]
        public void VersionCheckReadsAsCommented(string element, VersionCheckResult expected)
        {
            // Both cases wrap the element in a bare UpdateInfo root that has no other fields.
            Assert.Equal(expected, Read("<UpdateInfo>" + element + "</UpdateInfo>").VersionCheck);
        }
    }
}
