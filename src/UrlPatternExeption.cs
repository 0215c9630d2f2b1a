/*
 * Exception reporting a bad URL pattern together with the zero-based character position where it
 * failed.
 */
using System;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>指定したパターンでURLを構成するときに、パターンが異常であると通知するための例外の種類</summary>
    public class UrlPatternExeption : ApplicationException
    {
        public UrlPatternExeption(string message, int charPos, System.Exception innerException)
            : base(message + (charPos + 1).ToString("（0文字目）"), innerException)
        {
            this.CharPosition = charPos;
        }

        public int CharPosition { get; private set; }
    }
}
