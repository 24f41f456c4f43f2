namespace IxdaRen.GoodOldSockets.Internal {
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;

	/// <summary>
	/// Walks a platform enumerator and hands out each platform item in a new wrapper of type T,
	/// made by the factory that ReflectionCache registered for T.
	/// </summary>
	internal class ProxyEnumerator<T> : IEnumerator<T> where T : IProxyMarker {
		private readonly IEnumerator enumerator;

		internal ProxyEnumerator(IEnumerator enumerator) {
			this.enumerator = enumerator;
		}

		public T Current {
			get {
				T wrapper = ReflectionCache.GetCreateInstanceFunc<T>()();
				((IProxyObject)wrapper).SetProxiedObject(enumerator.Current);
				return wrapper;
			}
		}

		object IEnumerator.Current {
			get {
				return Current;
			}
		}

		public bool MoveNext() {
			return enumerator.MoveNext();
		}

		public void Reset() {
			enumerator.Reset();
		}

		public void Dispose() {
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
				disposable.Dispose();
		}
	}
}
