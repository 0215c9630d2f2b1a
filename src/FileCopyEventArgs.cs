/*
 * Event argument types for file copy notifications, each carrying the source and destination
 * paths. The cancel variant adds a writable new file name and cancel flag, plus an image codec.
 * The fail variant adds an optional exception.
 */
using System;
using System.Drawing.Imaging;

namespace Jp.Valdafen.ImgCollector
{
    public class FileCopyEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so only code in this assembly can create these arguments, and the paths are
        /// fixed at construction.
        /// </summary>
        internal FileCopyEventArgs(string sourceFile, string destFile)
        {
            SourceFile = sourceFile;
            DestFile = destFile;
        }

        FileCopyEventArgs() { }

        public string SourceFile { get; private set; }
        public string DestFile { get; private set; }
    }

    public class FileCopyCancelEventArgs : FileCopyEventArgs
    {
        internal FileCopyCancelEventArgs(
            string sourceFile,
            string destFile,
            string newFileName,
            Boolean cancel,
            ImageCodecInfo codecInfo) : base(sourceFile, destFile)
        {
            NewFileName = newFileName;
            Cancel = cancel;
            Codec = codecInfo;
        }

        /// <summary>
        /// Unlike the inherited paths and Codec, this and Cancel have public setters, so a handler
        /// can change them.
        /// </summary>
        public string NewFileName { get; set; }
        public Boolean Cancel { get; set; }
        public ImageCodecInfo Codec { get; private set; }
    }

    public class FileCopyFailEventArgs : FileCopyEventArgs
    {
        internal FileCopyFailEventArgs(string sourceFile, string destFile)
            : this(sourceFile, destFile, null) { }

        internal FileCopyFailEventArgs(string sourceFile, string destFile, Exception ex) : base(sourceFile, destFile)
        {

            Exception = ex;
        }

        public Exception Exception { get; private set; }
    }
}
