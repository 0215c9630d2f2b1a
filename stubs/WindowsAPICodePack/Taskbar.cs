// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (the Windows API Code Pack), which no registry
// serves. There is no Windows taskbar here: it keeps the progress state and value it is given and
// shows nothing; a thumbnail button raises its Click when PerformClick is invoked.
using System;
using System.Drawing;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress,
        Normal,
        Error,
        Paused,
    }

    public class TaskbarManager
    {
        static readonly TaskbarManager instance = new TaskbarManager();

        TaskbarManager()
        {
            ThumbnailToolBars = new ThumbnailToolBarManager();
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public ThumbnailToolBarManager ThumbnailToolBars { get; private set; }

        public TaskbarProgressBarState ProgressState { get; private set; }

        public int ProgressValue { get; private set; }

        public int ProgressMaximum { get; private set; }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            ProgressState = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue, IntPtr windowHandle)
        {
            ProgressValue = currentValue;
            ProgressMaximum = maximumValue;
        }
    }

    public class ThumbnailToolBarManager
    {
        internal ThumbnailToolBarManager()
        {
        }

        public void AddButtons(IntPtr windowHandle, params ThumbnailToolBarButton[] buttons)
        {
        }
    }

    public class ThumbnailButtonClickedEventArgs : EventArgs
    {
    }

    public class ThumbnailToolBarButton : IDisposable
    {
        public ThumbnailToolBarButton(Icon icon, string tooltip)
        {
        }

        public bool Visible { get; set; }

        public event EventHandler<ThumbnailButtonClickedEventArgs> Click;

        /// <summary>What the taskbar does when the button is pressed.</summary>
        public void PerformClick()
        {
            EventHandler<ThumbnailButtonClickedEventArgs> handler = Click;
            if (handler != null)
            {
                handler(this, new ThumbnailButtonClickedEventArgs());
            }
        }

        public void Dispose()
        {
        }
    }
}
