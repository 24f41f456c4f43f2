/*
 * Holds a platform collection of address information entries as an untyped object; shared code
 * sets or reads it only through the IProxyObject pair.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPAddressInformationCollection held in ProxiedObject.
	/// </summary>
	public class IPAddressInformationCollection : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPAddressInformationCollection() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
