/*
 * Checks the XML text that ToXmlString produces for a request, once with two app entries and once
 * with none.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using iPrintScanInstallTool.Services.PackageUrlRequest;
using Xunit;

namespace PackageUrlRequest.Tests
{
    public class RequestTests
    {
        /// <summary>
        /// Fixes every request field except the app list, so each test varies only AppInfo.
        /// </summary>
        private static RequestInfoForAppliUpdateFile Request(List<AppInfoForRequest> appInfo)
        {
            return new RequestInfoForAppliUpdateFile
            {
                AppDownloaderSetting = new AppDownloaderSettingForRequest { AppId = "APP01", InspectMode = 1 },
                ModelInfo = new ModelInformationForRequest { SerialNumber = "SN123", Name = "ModelX", Spec = "EU", AppInfo = appInfo },
            };
        }

        [Fact]
        public void ToXmlStringWritesTheRequest()
        {
            var document = XDocument.Parse(Request(new List<AppInfoForRequest>
            {
                new AppInfoForRequest { Id = "a", Version = "1.0" },
                new AppInfoForRequest { Id = "b", Version = "2.0" },
            }).ToXmlString());

            // Besides the fields that are set, the expected XML holds Driver, DriverCount, LogNo
            // and NeedResponse values that the request never sets. It names SerialNumber as
            // SerialNo, writes one AppInfo per list item in list order, and declares the xsi and
            // xsd namespaces.
            var expected = XElement.Parse(
                "<RequestInfo xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                "<AppDownloaderSetting><AppId>APP01</AppId><InspectMode>1</InspectMode></AppDownloaderSetting>" +
                "<ModelInfo><SerialNo>SN123</SerialNo><Name>ModelX</Name><Spec>EU</Spec>" +
                "<AppInfo><Id>a</Id><Version>1.0</Version></AppInfo><AppInfo><Id>b</Id><Version>2.0</Version></AppInfo>" +
                "<Driver>Updater</Driver></ModelInfo>" +
                "<DriverCount>1</DriverCount><LogNo>2</LogNo><NeedResponse>1</NeedResponse></RequestInfo>");
            // The declaration must name utf-16. The root is compared as formatted text, so element
            // order and attribute order both matter.
            Assert.Equal("utf-16", document.Declaration.Encoding);
            Assert.Equal(expected.ToString(), document.Root.ToString());
        }

        [Fact]
        public void EmptyAppInfoListWritesNoAppInfo()
        {
            var document = XDocument.Parse(Request(new List<AppInfoForRequest>()).ToXmlString());

            // An empty list is expected to leave out AppInfo entirely rather than write an empty
            // element.
            Assert.Empty(document.Descendants("AppInfo"));
        }
    }
}
