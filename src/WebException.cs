/*
 * Presents a wrapped platform web exception as an exception of this library that can be thrown and
 * caught. The constructors build the wrapped exception by reflection and keep it in ProxiedObject,
 * while the inherited InvalidOperationException part gets its parameterless constructor. Message,
 * Response, Status, GetBaseException and GetObjectData read the wrapped exception. Equality,
 * hashing and ToString also defer to the wrapped object, so they agree with each other.
 */
namespace IxdaRen.System.Net {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Reflection;
	using global::System.Runtime.Serialization;
	using global::System.Net;
 	using IxdaRen.GoodOldSockets.Internal;

	public class WebException : global::System.InvalidOperationException, IProxyObject, IxdaRen.GoodOldSockets.Internal.IProxyMarker, global::System.Runtime.Serialization.ISerializable, global::System.Runtime.InteropServices._Exception {
		/// <summary>
		/// Every constructor here sets this, as does SetProxiedObject; Equals, GetHashCode and
		/// ToString dereference it directly.
		/// </summary>
		internal object ProxiedObject;

		public WebException() {
			object[] array = null;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[53].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public WebException(string message) {
			object[] array = new object[1];
			array[0] = message;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[54].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		/// <summary>
		/// The serialization data goes to the reflected constructor. The base part is built with
		/// its parameterless constructor and reads nothing from info.
		/// </summary>
		protected WebException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			object[] array = new object[2];
			array[0] = info;
			array[1] = context;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[55].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public WebException(string message, global::System.Exception innerException) {
			object[] array = new object[2];
			array[0] = message;
			// innerException is forwarded as the given object without unwrapping, so the wrapped
			// exception holds exactly what the caller passed.
			array[1] = innerException;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[56].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException2 = ex.InnerException;
				ExceptionHelper.Handle(innerException2);
				throw innerException2;
			}
		}

		public WebException(string message, IxdaRen.System.Net.WebExceptionStatus status) {
			object[] array = new object[2];
			array[0] = message;
			// Enum.ToObject converts the status by its number into the cached enum type, so both
			// enums must agree value by value.
			array[1] = Enum.ToObject(ReflectionCache.EnumTypes[20], status);
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[57].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public WebException(string message, global::System.Exception innerException, IxdaRen.System.Net.WebExceptionStatus status, IxdaRen.System.Net.WebResponse response) {
			object[] array = new object[4];
			array[0] = message;
			array[1] = innerException;
			array[2] = Enum.ToObject(ReflectionCache.EnumTypes[20], status);
			// A null response is forwarded as null; otherwise the platform object inside the
			// wrapper is used.
			array[3] = ((response != null) ? response.ProxiedObject : null);
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[58].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException2 = ex.InnerException;
				ExceptionHelper.Handle(innerException2);
				throw innerException2;
			}
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
		
		public WebResponse Response
		{
			get
			{
				object[] array = null;
				object obj;
				try
				{
					obj = ReflectionCache.Methods[582].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				if (obj == null)
				{
					return null;
				}
				// Only an exact type match with the cached type gets an HttpWebResponse wrapper; a
				// subclass of it, or any other response, is wrapped as a plain WebResponse. A new
				// wrapper is made on every read.
				if (obj.GetType() == ReflectionCache.Types[20])
				{
					HttpWebResponse httpWebResponse = new HttpWebResponse();
					httpWebResponse.ProxiedObject = obj;
					return httpWebResponse;
				}
				WebResponse webResponse = new WebResponse();
				webResponse.ProxiedObject = obj;
				return webResponse;
			}
		}

		public WebExceptionStatus Status
		{
			get
			{
				object[] array = null;
				try
				{
					// Uses the same numeric enum cast as above.
					return (WebExceptionStatus)(((int)(ReflectionCache.Methods[583].Invoke(this.ProxiedObject, array))));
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
		/// The wrapped exception's message, not the base InvalidOperationException's.
		/// </summary>
		public override string Message
		{
			get
			{
				object[] array = null;
				try
				{
					return (string)ReflectionCache.Methods[588].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}
		
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo serializationInfo, global::System.Runtime.Serialization.StreamingContext streamingContext) {
			object[] array = new object[2];
			array[0] = serializationInfo;
			array[1] = streamingContext;
			try
			{
				// Only the wrapped exception writes into serializationInfo; the base class's
				// GetObjectData is not called here.
				ReflectionCache.Methods[584].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public override Boolean Equals(Object obj) {
			// Example: comparing two wrappers around one platform exception unwraps the argument,
			// so the platform object is compared with itself and the result is true. A raw
			// platform exception passed in directly also compares equal to its wrapper.
			object proxied = !(obj is IProxyObject) ? obj : (obj as IProxyObject).GetProxiedObject();
			return this.ProxiedObject.Equals(proxied);
		}

		public override global::System.Exception GetBaseException() {
			object[] array = null;
			try {
				// The base exception is returned as it comes, with no wrapper, so the result may
				// be a platform object rather than this wrapper.
				return (global::System.Exception) ReflectionCache.Methods[594].Invoke(this.ProxiedObject, array);
			} catch (TargetInvocationException ex) {
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public override int GetHashCode() {
			// This hashes the wrapped object, so wrappers that compare equal by sharing a platform
			// object also share a hash code.
			return this.ProxiedObject.GetHashCode();
		}

		public override String ToString() {
			// The text comes from the wrapped exception, so this wrapper's own stack trace is not
			// part of it.
			return this.ProxiedObject.ToString();
		}
	}
}
