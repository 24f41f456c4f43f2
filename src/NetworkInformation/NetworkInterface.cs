namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform NetworkInterface held in ProxiedObject.
	/// </summary>
	public class NetworkInterface : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal NetworkInterface() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
