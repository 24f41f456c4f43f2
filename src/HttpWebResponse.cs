namespace IxdaRen.System.Net {
	/// <summary>
	/// Wraps a platform HttpWebResponse. ProxiedObject is not declared here; it comes from WebResponse.
	/// </summary>
	public class HttpWebResponse : WebResponse {
		internal HttpWebResponse() {
		}
	}
}
