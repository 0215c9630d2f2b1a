/*
 * Exception type for collection errors that carries a message and the exception that caused it.
 */
using System;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>画像の収集中に発生したエラーを通知するための例外の種類</summary>
    public class WebImageCollectorException : ApplicationException
    {
        public WebImageCollectorException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
