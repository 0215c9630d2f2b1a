/*
 * Extends WebClient so each request gets the configured Timeout and the shared CookieContainer,
 * and records the status of the last HTTP response received.
 */
using System;
using System.Net;


namespace Jp.Valdafen.ImgCollector.Net
{
	class CustomWebClient : WebClient
	{
		private CookieContainer _cookieContainer;

		public CustomWebClient()
		{
			// -1 is WebRequest's infinite timeout, so requests never time out unless Timeout is
			// changed.
			this.Timeout = -1;
		}

		public int Timeout { get; set; }

		public CookieContainer CookieContainer
		{
			get { return _cookieContainer; }
			set { _cookieContainer = value; }
		}

		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest w = base.GetWebRequest(address);
			w.Timeout = Timeout;

			if (w is HttpWebRequest) {
				((HttpWebRequest)w).CookieContainer = CookieContainer;
			}

			return w;
		}


		public HttpStatusCode HttpStatusCode { get; private set; }

		public string StatusDescription { get; private set; }


		protected override WebResponse GetWebResponse(WebRequest request)
		{
			var response = base.GetWebResponse(request);

			// Non-HTTP responses leave the previous status values in place.
			if (response is HttpWebResponse) {
				this.StatusDescription = ((HttpWebResponse)response).StatusDescription;
				HttpStatusCode = ((HttpWebResponse)response).StatusCode;
			}

			return response;
		}
	}
}
