namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPAddressInformation held in ProxiedObject.
	/// </summary>
	public class IPAddressInformation : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPAddressInformation() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
