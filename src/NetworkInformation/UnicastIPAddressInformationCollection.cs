/*
 * Presents a wrapped platform collection as an ICollection of UnicastIPAddressInformation
 * wrappers. Each member forwards to a reflected method on the wrapped collection. Arguments are
 * unwrapped to their platform objects on the way in, and results are wrapped in new
 * UnicastIPAddressInformation instances on the way out. Enumeration bypasses reflection: it casts
 * the wrapped object to the non-generic IEnumerable and hands its enumerator to ProxyEnumerator.
 * The wrapped collection must be attached before any member is used.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Reflection;
  	using IxdaRen.GoodOldSockets.Internal;

	public class UnicastIPAddressInformationCollection : IProxyObject, global::System.Collections.IEnumerable, IxdaRen.GoodOldSockets.Internal.IProxyMarker, global::System.Collections.Generic.IEnumerable<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation>, global::System.Collections.Generic.ICollection<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation> {
		internal object ProxiedObject;

		global::System.Collections.Generic.IEnumerator<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation> global::System.Collections.Generic.IEnumerable<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation>.GetEnumerator() {
		// Both GetEnumerator overloads build the same kind of enumerator; this explicit one serves
		// the generic interface.
		object obj = ((global::System.Collections.IEnumerable)ProxiedObject).GetEnumerator();
		return new ProxyEnumerator<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation>((global::System.Collections.IEnumerator)obj);
		}

		internal UnicastIPAddressInformationCollection() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
		
		public virtual int Count {
			get {
				object[] array = null;
				try
				{
					return (int)(ReflectionCache.Methods[647].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public virtual bool IsReadOnly {
			get {
				object[] array = null;
				try
				{
					return (bool)(ReflectionCache.Methods[648].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		/// <summary>
		/// The index is passed boxed and is not checked here. A null result stays null, and each
		/// read of the same index makes a fresh wrapper.
		/// </summary>
		public virtual IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation this[int index] {
			get {
				object[] array = new object[1];
				array[0] = index;
				object obj;
				try
				{
					obj = ReflectionCache.Methods[649].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				if (obj != null)
				{
					UnicastIPAddressInformation unicastipaddressInformation = new UnicastIPAddressInformation();
					unicastipaddressInformation.ProxiedObject = obj;
					return unicastipaddressInformation;
				}
				return null;
			}
		}

		public virtual void Add(UnicastIPAddressInformation address) {
			object[] array = new object[1];
			// A null argument is forwarded as null. Any other wrapper contributes its platform
			// object, so the wrapped collection stores the platform item, not the wrapper.
			array[0] = ((address != null) ? address.ProxiedObject : null);
			try
			{
				ReflectionCache.Methods[641].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public virtual void Clear() {
			object[] array = null;
			try
			{
				ReflectionCache.Methods[642].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public virtual bool Contains(UnicastIPAddressInformation address) {
			object[] array = new object[1];
			// Matching happens between platform objects, so a wrapper around a stored platform
			// item is found even though each wrapper is a separate instance.
			array[0] = ((address != null) ? address.ProxiedObject : null);
			try
			{
				return (bool)(ReflectionCache.Methods[643].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public virtual void CopyTo(UnicastIPAddressInformation[] array, int offset) {
			// array.Length is read before any reflection call, so a null destination fails here.
			// The staging array uses the cached element type and the caller's full length, because
			// the reflected CopyTo writes platform items, not wrappers.
			Array proxiedArray = global::System.Array.CreateInstance(ReflectionCache.Types[39], array.Length);
			object[] array2 = new object[2];
			array2[0] = proxiedArray;
			array2[1] = offset;
			try
			{
				ReflectionCache.Methods[644].Invoke(this.ProxiedObject, array2);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			// The platform filled the staging array from the offset on; each item it wrote goes
			// back to the caller's array in a wrapper.
			for (int i = offset; i < proxiedArray.Length; i++) {
				// Example: a destination of length 5, offset 2 and two items. The platform fills
				// staging slots 2 and 3, and the loop visits 2 to 4. Slot 4 is still null, so the
				// caller's array[4] keeps whatever it held.
				object item = proxiedArray.GetValue(i);
				if (item != null) {
					UnicastIPAddressInformation unicastipaddressInformation = new UnicastIPAddressInformation();
					unicastipaddressInformation.ProxiedObject = item;
					array[i] = unicastipaddressInformation;
				}
			}
		}

		public virtual IEnumerator GetEnumerator() {
			object obj = ((global::System.Collections.IEnumerable)ProxiedObject).GetEnumerator();
			return new ProxyEnumerator<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation>((global::System.Collections.IEnumerator)obj);
		}
		
		public virtual bool Remove(UnicastIPAddressInformation address) {
			object[] array = new object[1];
			// Remove forwards the unwrapped item and returns the platform's answer, so removal
			// works through any wrapper around a stored platform item.
			array[0] = ((address != null) ? address.ProxiedObject : null);
			try
			{
				return (bool)(ReflectionCache.Methods[646].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}
	}
}
