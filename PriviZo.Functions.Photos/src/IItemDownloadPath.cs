namespace PCSuite.DTO
{
    /// <summary>
    /// A record of a photo download: where the file is on the phone and where it goes locally.
    /// </summary>
    public interface IItemDownloadPath
    {
        string GetiPhonePath();

        string GetLocalPath();
    }
}
