/*
 * Fixes the generic collector's image info type to WebImageInfoOnDisk, so callers need no type
 * argument.
 */
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// HTML解析および画像取得を行い、取得した画像の位置および情報をアプリケーション定義のキャッシュ入力に提供するコンポーネントです。
    /// </summary>
	public class WebImgCollector: WebImgCollector<Data.WebImageInfoOnDisk>
	{
		#region Constructor
		/// <summary>
		/// Internal, so only this assembly creates instances; both arguments pass unchanged to the
		/// generic base.
		/// </summary>
		internal WebImgCollector(int connectionCount, string extensions)
            : base(connectionCount, extensions)
        {
		}
		#endregion
	}
}
