/*
 * Reports sync progress as a step out of a total, with a message, an interrupt flag, device and
 * local paths and a Tag. Because it derives from CancelEventArgs, a handler can set Cancel to
 * signal the code that raised the event. Every constructor ends in the four-argument one, which
 * clears Cancel and sets both paths to empty strings.
 */
namespace PriviZo.Functions.Photos
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class SyncProgressEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Stored as long, although the constructors take int, so the Step and Total setters can
        /// carry counts above int.MaxValue.
        /// </summary>
        private long step;
        private long total;
        private string text;
        private bool interrupt;
        private object m_tag;
        private string ufpath;
        private string ufipath;

        /// <summary>
        /// Starts at step 0 of total 0 with empty text; a reader dividing Step by Total must handle
        /// a zero total.
        /// </summary>
        public SyncProgressEventArgs() : this(0, 0, string.Empty)
        {
        }

        public SyncProgressEventArgs(int step, int total, string text) : this(step, total, text, false)
        {
        }

        /// <summary>
        /// Step 3 with total 10, for example, is stored as-is; this class computes no percentage
        /// and does not check that step does not exceed total.
        /// </summary>
        public SyncProgressEventArgs(int step, int total, string text, bool interrupt)
        {
            this.ufpath = string.Empty;
            this.ufipath = string.Empty;
            this.step = step;
            this.total = total;
            this.text = text;
            // Explicitly clears the inherited Cancel flag, so a new instance never starts out
            // cancelled.
            base.Cancel = false;
            this.interrupt = interrupt;
        }

        public long Step
        {
            get => 
                this.step;
            set => 
                this.step = value;
        }

        public long Total
        {
            get => 
                this.total;
            set => 
                this.total = value;
        }

        public string Text
        {
            get => 
                this.text;
            set => 
                this.text = value;
        }

        /// <summary>
        /// A separate flag from the inherited Cancel; the constructors only ever set it from their
        /// argument, false by default.
        /// </summary>
        public bool Interrupt
        {
            get => 
                this.interrupt;
            set => 
                this.interrupt = value;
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
