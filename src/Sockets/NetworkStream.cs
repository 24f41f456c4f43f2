namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform NetworkStream held in ProxiedObject.
	/// </summary>
	public class NetworkStream : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal NetworkStream() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
