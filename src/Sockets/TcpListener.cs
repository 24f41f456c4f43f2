namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform TcpListener held in ProxiedObject.
	/// </summary>
	public class TcpListener : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal TcpListener() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
