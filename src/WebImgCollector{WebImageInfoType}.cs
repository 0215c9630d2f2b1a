/*
 * Lets the base collector create image info objects of a caller-chosen type through an override.
 */
using Jp.Valdafen.ImgCollector.Data;
namespace Jp.Valdafen.ImgCollector
{
	public class WebImgCollector<WebImageInfoType> : WebImgCollectorBase
		where WebImageInfoType : WebImageInfo, new()
	{
		internal WebImgCollector(int connectionCount, string extensions) : base(connectionCount, extensions)
		{
		}
		protected override WebImageInfo CreateWebImageInfo()
		{
			// The new() constraint permits this; each call returns a fresh instance.
			return new WebImageInfoType();
		}
	}
}
