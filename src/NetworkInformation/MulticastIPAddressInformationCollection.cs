/*
 * Holds a platform collection of multicast address entries as an untyped object; only the
 * IProxyObject pair reaches it, and nothing here enumerates its items.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform MulticastIPAddressInformationCollection held in ProxiedObject.
	/// </summary>
	public class MulticastIPAddressInformationCollection : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal MulticastIPAddressInformationCollection() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
