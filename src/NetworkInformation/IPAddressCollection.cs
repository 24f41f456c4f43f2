/*
 * Holds a platform collection of IP addresses as an untyped object, exposed only through the
 * IProxyObject pair for shared code to set or read.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPAddressCollection held in ProxiedObject.
	/// </summary>
	public class IPAddressCollection : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPAddressCollection() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
