/*
 * Builds an update-file request from command-line arguments and prints its XML, or reads the first
 * UpdateInfo element from a reply file and prints its five fields. Exit code 0 means success, 1
 * means the reply has no UpdateInfo, and 2 means a wrong mode or argument count.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using iPrintScanInstallTool.Services.PackageUrlRequest;

namespace PackageUrlRequest.Example
{
    //Composes a package-URL request, or reads the server's reply
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Six arguments is the minimum: the mode, AppId, serial number, name, spec and at
            // least one Id=Version pair.
            if (args.Length >= 6 && args[0] == "request")
            {
                // InspectMode is left unset and goes out as 0. Each pair is split at its first '='
                // only, so "drv=1.0=b" gives Id "drv" and Version "1.0=b".
                var request = new RequestInfoForAppliUpdateFile
                {
                    AppDownloaderSetting = new AppDownloaderSettingForRequest { AppId = args[1] },
                    ModelInfo = new ModelInformationForRequest
                    {
                        SerialNumber = args[2],
                        Name = args[3],
                        Spec = args[4],
                        AppInfo = args.Skip(5).Select(arg => arg.Split('=', 2))
                            .Select(pair => new AppInfoForRequest { Id = pair[0], Version = pair[1] }).ToList(),
                    },
                };
                Console.WriteLine(request.ToXmlString());
                return 0;
            }

            if (args.Length == 2 && args[0] == "reply")
            {
                //The first UpdateInfo element: a bare root, or inside ResponseInfo
                using var reader = XmlReader.Create(args[1]);
                if (!reader.ReadToFollowing("UpdateInfo"))
                {
                    Console.Error.WriteLine("no UpdateInfo element in " + args[1]);
                    return 1;
                }

                // The reader stands on the UpdateInfo start tag, so the serializer reads only that
                // element and its children.
                var info = (UpdateInfo)new XmlSerializer(typeof(UpdateInfo)).Deserialize(reader);
                Console.WriteLine("AppId: " + info.AppId);
                Console.WriteLine("LatestVersion: " + info.LatestVersion);
                Console.WriteLine("Path: " + info.Path);
                Console.WriteLine("DlTime: " + info.DlTime);
                Console.WriteLine("VersionCheck: " + info.VersionCheck);
                return 0;
            }

            Console.Error.WriteLine("usage: request <AppId> <SerialNo> <Name> <Spec> <Id>=<Version> [<Id>=<Version> ...]");
            Console.Error.WriteLine("       reply <file>");
            return 2;
        }
    }
}
