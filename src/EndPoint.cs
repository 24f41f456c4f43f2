namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform EndPoint held in ProxiedObject.
	/// </summary>
	public class EndPoint : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal EndPoint() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		/// <summary>
		/// Hands on to the wrapped endpoint, so an IPEndPoint reads as address and port.
		/// </summary>
		public override string ToString() {
			return this.ProxiedObject.ToString();
		}
	}
}
