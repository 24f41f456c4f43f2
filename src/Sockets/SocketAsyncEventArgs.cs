namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform SocketAsyncEventArgs held in ProxiedObject.
	/// </summary>
	public class SocketAsyncEventArgs : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal SocketAsyncEventArgs() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
