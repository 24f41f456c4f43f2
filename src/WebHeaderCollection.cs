namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform WebHeaderCollection held in ProxiedObject.
	/// </summary>
	public class WebHeaderCollection : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal WebHeaderCollection() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		/// <summary>
		/// Hands on to the wrapped collection: the headers as they go over the wire.
		/// </summary>
		public override string ToString() {
			return this.ProxiedObject.ToString();
		}
	}
}
