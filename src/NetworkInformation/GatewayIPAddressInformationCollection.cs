/*
 * Holds a platform collection of gateway address entries as an untyped object; only the
 * IProxyObject pair reads or replaces it, and nothing here enumerates it.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform GatewayIPAddressInformationCollection held in ProxiedObject.
	/// </summary>
	public class GatewayIPAddressInformationCollection : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal GatewayIPAddressInformationCollection() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
