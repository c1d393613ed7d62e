/*
 * Reports the end of a sync operation. It carries a message, a cancel flag, the last exception, a
 * device path and a local path, and a free Tag. All constructors chain into the three-argument
 * one, so every instance starts with Path and iPath empty and Tag null.
 */
namespace PriviZo.Functions.Photos
{
    using System;
    using System.Runtime.CompilerServices;

    public class SyncCompletedEventArgs : EventArgs
    {
        private string text;
        private bool isCancel;
        private Exception lastErr;
        private object m_tag;
        private string ufpath;
        private string ufipath;

        /// <summary>
        /// Chains through the bool overload, ending with Text empty, IsCancel false and LastErr
        /// null.
        /// </summary>
        public SyncCompletedEventArgs() : this(false)
        {
        }

        /// <summary>
        /// Keeps the given text and marks the run as neither cancelled nor failed.
        /// </summary>
        public SyncCompletedEventArgs(string text) : this(text, false, null)
        {
        }

        public SyncCompletedEventArgs(bool cancel) : this(string.Empty, cancel, null)
        {
        }

        /// <summary>
        /// Every other overload ends here, which is why Path and iPath are always empty strings,
        /// never null, on a new instance.
        /// </summary>
        public SyncCompletedEventArgs(string text, bool cancel, Exception ex)
        {
            this.ufpath = string.Empty;
            this.ufipath = string.Empty;
            this.text = text;
            this.isCancel = cancel;
            this.lastErr = ex;
        }

        public string Text
        {
            get => 
                this.text;
            set => 
                this.text = value;
        }

        public bool IsCancel
        {
            get => 
                this.isCancel;
            set => 
                this.isCancel = value;
        }

        /// <summary>
        /// Null when the run finished without an error.
        /// </summary>
        public Exception LastErr
        {
            get => 
                this.lastErr;
            set => 
                this.lastErr = value;
        }

        public string Path
        {
            get => 
                this.ufpath;
            set => 
                this.ufpath = value;
        }

        public string iPath
        {
            get => 
                this.ufipath;
            set => 
                this.ufipath = value;
        }

        public object Tag
        {
            get => 
                this.m_tag;
            set => 
                this.m_tag = value;
        }
    }
}
