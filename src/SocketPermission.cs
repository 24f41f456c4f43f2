namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform SocketPermission held in ProxiedObject.
	/// </summary>
	public class SocketPermission : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal SocketPermission() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
