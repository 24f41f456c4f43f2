/*
 * Exposes a wrapped platform address object through reflection. Each property looks up a cached
 * member by index, invokes it on the wrapped object and converts the boxed result to this
 * library's type. The wrapped object is attached after construction, and every read goes straight
 * to it, so nothing is cached here. A TargetInvocationException from a call is unwrapped: its
 * inner exception goes to ExceptionHelper.Handle and is then thrown, so callers see the platform's
 * exception rather than reflection's wrapper.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Reflection;

	public class UnicastIPAddressInformation : IPAddressInformation, IProxyObject, IxdaRen.GoodOldSockets.Internal.IProxyMarker {
		/// <summary>
		/// Internal and empty: code in this assembly creates the wrapper and then attaches the
		/// platform object it should read from.
		/// </summary>
		internal UnicastIPAddressInformation() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
		
		public virtual long AddressPreferredLifetime
		{
			get
			{
				object[] array = null;
				try
				{
					// The unboxing cast needs the boxed value to be exactly a long. A mismatch
					// raises InvalidCastException outside the catch, which handles only
					// reflection's TargetInvocationException.
					return (long)(ReflectionCache.Methods[696].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public virtual long AddressValidLifetime
		{
			get
			{
				object[] array = null;
				try
				{
					return (long)(ReflectionCache.Methods[697].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public virtual long DhcpLeaseLifetime
		{
			get
			{
				object[] array = null;
				try
				{
					return (long)(ReflectionCache.Methods[698].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public virtual DuplicateAddressDetectionState DuplicateAddressDetectionState
		{
			get
			{
				object[] array = null;
				try
				{
					// Unboxing as int requires the platform enum's underlying type to be int. The
					// number is then cast to this library's enum, so both enums must use the same
					// values.
					return (DuplicateAddressDetectionState)(((int)(ReflectionCache.Methods[699].Invoke(this.ProxiedObject, array))));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public virtual IPAddress IPv4Mask
		{
			get
			{
				object[] array = null;
				object obj;
				try
				{
					obj = ReflectionCache.Methods[700].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				// A null mask stays null. Otherwise a new IPAddress wrapper is built on each read,
				// so two reads return distinct wrapper instances around the platform result.
				if (obj != null)
				{
					IPAddress ipaddress = new IPAddress();
					ipaddress.ProxiedObject = obj;
					return ipaddress;
				}
				return null;
			}
		}

		public virtual PrefixOrigin PrefixOrigin
		{
			get
			{
				object[] array = null;
				try
				{
					// A number that this library's enum does not name still casts without error
					// and comes out as an unnamed PrefixOrigin value.
					return (PrefixOrigin)(((int)(ReflectionCache.Methods[701].Invoke(this.ProxiedObject, array))));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public virtual SuffixOrigin SuffixOrigin
		{
			get
			{
				object[] array = null;
				try
				{
					return (SuffixOrigin)(((int)(ReflectionCache.Methods[702].Invoke(this.ProxiedObject, array))));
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
}
