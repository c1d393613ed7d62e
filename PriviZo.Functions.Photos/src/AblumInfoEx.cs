/*
 * Stores one photo's device path and local path for IItemDownloadPath, along with an image list
 * index and a loaded flag. GetiPhonePath and GetLocalPath return the same values as the iPhonePath
 * and LocalPath properties, so setting a property changes what the interface hands out.
 */
namespace PriviZo.Functions.Photos
{
    using PCSuite.DTO;
    using System.Runtime.CompilerServices;

    public class AblumInfoEx : IItemDownloadPath
    {
        private int _index;
        private bool _isload;
        /// <summary>
        /// Both paths start as empty strings rather than null, so the Get methods return a non-null
        /// string even before anything is assigned.
        /// </summary>
        private string _iPhonePath = "";
        private string _LocalPath = "";

        public string GetiPhonePath() => 
            this.iPhonePath;

        public string GetLocalPath() => 
            this._LocalPath;

        public int ImageIndex
        {
            get => 
                this._index;
            set => 
                this._index = value;
        }

        public bool isLoaded
        {
            get => 
                this._isload;
            set => 
                this._isload = value;
        }

        public string iPhonePath
        {
            get => 
                this._iPhonePath;
            set => 
                this._iPhonePath = value;
        }

        public string LocalPath
        {
            get => 
                this._LocalPath;
            set => 
                this._LocalPath = value;
        }
    }
}
