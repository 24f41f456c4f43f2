namespace IxdaRen.System.Net {
	/// <summary>
	/// Wraps a platform IPEndPoint. ProxiedObject is not declared here; it comes from EndPoint.
	/// </summary>
	public class IPEndPoint : EndPoint {
		internal IPEndPoint() {
		}
	}
}
