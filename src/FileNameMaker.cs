/*
 * Builds saved file names from a prefix template, a zero-padded serial number, a suffix template
 * and the original file's extension. Prefix and suffix are turned into one composite format
 * string, which is cached in Format. Changing Prefix, Suffix or Digit clears the cache, and
 * GetFileName rebuilds it on demand before formatting.
 */
using System;

namespace Jp.Valdafen.ImgCollector
{
	/// <summary>
	///  保存ファイル名作成を担当します。
	/// </summary>
	public class FileNameMaker
	{
		/// <summary>
		/// Letters that may follow '%' in Prefix or Suffix. Each maps to a format placeholder,
		/// where index 2 is the original name without its extension and index 3 is the current
		/// local time.
		/// </summary>
		internal const char EscapeSequence = '%';
		internal const char OriginalFile = 'F';
		internal const char YearMonthDay = 'C';
		internal const char HourMinSec = 'T';
		internal const char Year2 = 'y';
		internal const char Year4 = 'Y';
		internal const char Month = 'M';
		internal const char Day = 'D';
		internal const char Hour = 'h';
		internal const char Minite = 'm';
		internal const char Second = 's';
		internal const char Millisec = 'f';

		string _prefix;
		string _suffix;

		/// <summary>Initialize instance.</summary>
		public FileNameMaker() : this(0, string.Empty, string.Empty) { }

		/// <summary>Initialize instance.</summary>
		public FileNameMaker(int dig, string prefix, string suffix)
		{
			this.Prefix = prefix;
			this.Suffix = suffix;
			this.SetDigit(dig);
		}

		/// <summary>ファイル名の通し番号より前の文字列を取得、設定します。</summary>
		public string Prefix
		{
			get { return _prefix; }
			set
			{
				_prefix = value;
				this.Format = null;
			}
		}

		/// <summary>ファイル名の通し番号以降の文字列を取得、設定します。</summary>
		public string Suffix
		{
			get { return _suffix; }
			set
			{
				_suffix = value;
				this.Format = null;
			}
		}

		/// <summary>ファイル名の通し番号の桁数を取得、設定します。</summary>
		public int Digit { get; private set; }

		private string Format { get; set; }

		/// <summary>
		/// Braces are doubled so they stay literal, and a trailing lone '%' is dropped. A '%'
		/// before an unknown letter emits just that letter, so '%%' yields '%'. For example, "a{%Y"
		/// becomes "a{{{3:yyyy}".
		/// </summary>
		static string ConvertToFormatString(string source)
		{
			if (string.IsNullOrEmpty(source)) {
				return source;
			}

		 	var ce = source.GetEnumerator();
			var sb = new System.Text.StringBuilder();

			while (ce.MoveNext()) {
				if (ce.Current == EscapeSequence) {

					if (!ce.MoveNext()) {
						break;
					}

		 			switch (ce.Current) {
					case YearMonthDay:
						sb.Append("{3:yyyyMMdd}");
						break;

					case OriginalFile:
						sb.Append("{2}");
						break;

					case Year4:
						sb.Append("{3:yyyy}");
						break;

					case Year2:
						sb.Append("{3:yy}");
						break;

					case Month:
						sb.Append("{3:MM}");
						break;

					case Day:
						sb.Append("{3:dd}");
						break;

					case HourMinSec:
						sb.Append("{3:HHmmss}");
						break;

					case Hour:
						sb.Append("{3:HH}");
						break;

					case Minite:
						sb.Append("{3:mm}");
						break;

					case Second:
						sb.Append("{3:ss}");
						break;

					case Millisec:
						sb.Append("{3:fff}");
						break;

					default:
		 				sb.Append(ce.Current);
						break;
		 			}

		 		} else {
					switch (ce.Current) {
					case '{':
						sb.Append("{{");
						break;

					case '}':
						sb.Append("}}");
						break;

					default:
						sb.Append(ce.Current);
						break;
		 			}
		 		}
			}

			return sb.ToString();
		}


		string MakeFormat(int dig, bool usePrefix, bool useSufix)
		{
			// Placeholder 0 is the number padded to dig digits, and D0 applies no padding.
			// Placeholder 1 is the extension including its dot. With prefix "img_%y", dig 3 and an
			// empty suffix, number 7 and "a.png" give "img_", the two-digit year, then "007.png".
			return (usePrefix ? ConvertToFormatString(this.Prefix) : null) + "{0:D" + dig + "}" + (useSufix ? ConvertToFormatString(Suffix) : null) + "{1}";
		}

		/// <summary>
		///  ファイル名の通し番号の桁数を設定します。
		/// </summary>
		public void SetDigit(int dig)
		{
			// Only negative values are rejected. Clearing Format makes the next GetFileName use
			// the new width.
			if (dig < 0) {
				throw new ArgumentOutOfRangeException("dig", dig, "dig's range is necessary to be between 0 to 16.");
			}

			this.Format = null;
			this.Digit = dig;
		}

		/// <summary>
		///  引数で指定した通し番号を保存ファイル名の形式に変換します。
		/// </summary>
		public string GetFileName(int fileNumber, string originalFileName)
		{
			if (string.IsNullOrEmpty(originalFileName)) {
				throw new System.ArgumentNullException("originalFileName");
			}
			if (originalFileName.IndexOf('.') < 0) {
				throw new System.ArgumentException("FileName is necessary to contain extension.");
			}

			// Any failure while building or applying the format is rethrown wrapped, with the
			// original file name in the message.
			try {
 				if (Format == null) {
 					this.Format = this.MakeFormat(this.Digit, true, true);
				}

 				string extension = System.IO.Path.GetExtension(originalFileName);
				string originalName = System.IO.Path.GetFileNameWithoutExtension(originalFileName);
				return string.Format(Format, fileNumber, extension, originalName, System.DateTime.Now);

			} catch (Exception ex) {
				throw new WebImageCollectorException("ファイル名作成中にエラーが発生しました。\r\n元ファイル名→" + originalFileName, ex);
			}
		}

		/// <summary>ユーザが認識可能な形式に値を表す文字列を返します。</summary>
		public override string ToString()
		{
			// The preview shows prefix and suffix unexpanded, the number as Digit nines, and
			// always a .jpg extension.
			return "{ " + this.Prefix + new string('9', this.Digit) + this.Suffix + ".jpg }";
		}
	}
}
