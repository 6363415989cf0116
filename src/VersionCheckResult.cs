namespace iPrintScanInstallTool.Services.PackageUrlRequest
{
    //UpdateInfoのVersionCheckの値
    public enum VersionCheckResult
    {
        /// <summary>
        /// Numbers are the VersionCheck digits in the reply, so 1 reads as UpdateAvailable.
        /// </summary>
        Latest = 0,
        UpdateAvailable = 1,
        NoUpdate = 2,  //already latest, or no update to be had
    }
}
