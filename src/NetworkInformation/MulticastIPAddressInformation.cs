/*
 * Holds a platform multicast address entry as an untyped object; shared code sets or reads it
 * through the IProxyObject pair and nothing else is exposed.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform MulticastIPAddressInformation held in ProxiedObject.
	/// </summary>
	public class MulticastIPAddressInformation : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal MulticastIPAddressInformation() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
