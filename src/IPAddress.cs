namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPAddress held in ProxiedObject.
	/// </summary>
	public class IPAddress : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPAddress() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
