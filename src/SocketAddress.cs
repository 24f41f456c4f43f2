namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform SocketAddress held in ProxiedObject.
	/// </summary>
	public class SocketAddress : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal SocketAddress() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
