namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform TcpClient held in ProxiedObject.
	/// </summary>
	public class TcpClient : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal TcpClient() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
