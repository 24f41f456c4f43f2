/*
 * Exposes a web response's length, content type, headers, cache and authentication flags, URI,
 * closing, body stream and serialization by calling methods from the shared
 * ReflectionCache.Methods table on a wrapped object. Each member invokes its own fixed index, from
 * 404 to 414, on ProxiedObject and casts the result to the declared type. Any
 * TargetInvocationException is unwrapped so the wrapped object's own exception reaches the caller.
 * Headers also wraps its raw result in a new WebHeaderCollection proxy. The wrapped object is set
 * and read through IProxyObject, and disposal forwards to it only when one is present.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Net;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.GoodOldSockets.Internal;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net
{
    /// <summary>
    /// Thin wrapper: every member forwards by reflection to the object in ProxiedObject, so nothing
    /// works until SetProxiedObject has supplied it.
    /// </summary>
    public class WebResponse : MarshalByRefObject, IProxyObject, IDisposable, IProxyMarker, ISerializable
    {
        /// <summary>
        /// Every member passes this field to MethodInfo.Invoke as the target, and Dispose checks it
        /// for null; it is assigned through IProxyObject.SetProxiedObject.
        /// </summary>
        internal object ProxiedObject;

        /// <summary>
        /// The constructor is internal, so code outside the assembly cannot create this type
        /// directly.
        /// </summary>
        internal WebResponse(){
        }

        /// <summary>
        /// The explicit implementation routes to the protected virtual GetObjectData, so a subclass
        /// override also handles calls made through ISerializable.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context){
            GetObjectData(info, context);
        }

        void IDisposable.Dispose(){
            // When nothing is bound, disposing does nothing; otherwise the target must implement
            // IDisposable, or the cast throws InvalidCastException.
            if (ProxiedObject != null)
                ((IDisposable)ProxiedObject).Dispose();
        }

        void IProxyObject.SetProxiedObject(object target){
            ProxiedObject = target;
        }

        object IProxyObject.GetProxiedObject(){
            return ProxiedObject;
        }

        public virtual long ContentLength {
            get {
                // The getter takes no parameters, so Invoke gets a null argument array, which
                // MethodInfo.Invoke accepts for parameterless methods.
                object[] args = null;
                try
                {
                    // The unboxing cast only succeeds if the invoked method returns a boxed long;
                    // any other boxed numeric type throws InvalidCastException.
                    return (long)ReflectionCache.Methods[404].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    // The inner exception is rethrown instead of the TargetInvocationException
                    // wrapper, so callers see the real implementation's exception type;
                    // Handle runs first because a plain throw of an existing exception
                    // would otherwise replace its stack trace.
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
            set {
                // The new value goes in a one-element array that matches the setter's single
                // parameter.
                var args = new object[] {
                    value
                    };
                try
                {
                    ReflectionCache.Methods[405].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    // The same unwrap-and-rethrow pattern as in the getter, applied to the setter
                    // call at index 405.
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual string ContentType {
            get {
                object[] args = null;
                try
                {
                    // A null result passes through the string cast unchanged.
                    return (string)ReflectionCache.Methods[406].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
            set {
                var args = new object[] {
                    value
                    };
                try
                {
                    ReflectionCache.Methods[407].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual WebHeaderCollection Headers {
            get {
                object[] args = null;
                object result;
                try
                {
                    result = ReflectionCache.Methods[408].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
                // A null result maps to null instead of a wrapper with nothing bound.
                if (result != null)
                {
                    var headers = new WebHeaderCollection();
                    // The wrapper is bound by assigning its field directly, so it forwards to the
                    // same underlying header object and holds no copy.
                    headers.ProxiedObject = result;
                    return headers;
                }
                return null;
            }
        }

        public virtual bool IsFromCache {
            get {
                object[] args = null;
                try
                {
                    // The result must be a boxed bool; a null result would make the unboxing
                    // throw.
                    return (bool)ReflectionCache.Methods[409].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual bool IsMutuallyAuthenticated {
            get {
                object[] args = null;
                try
                {
                    return (bool)ReflectionCache.Methods[410].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual Uri ResponseUri {
            get {
                object[] args = null;
                try
                {
                    // The Uri comes back exactly as the wrapped object returns it, with no proxy
                    // wrapper around it.
                    return (Uri)ReflectionCache.Methods[411].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual void Close(){
            object[] args = null;
            try
            {
                // Close has no return value, so only the exception handling matters here.
                ReflectionCache.Methods[412].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        public virtual Stream GetResponseStream(){
            object[] args = null;
            try
            {
                // The stream is returned as is, so reading or closing it acts directly on the
                // wrapped object's stream.
                return (Stream)ReflectionCache.Methods[413].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        protected virtual void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            var args = new object[] {
                serializationInfo,
                streamingContext
                };
            try
            {
                // Both serialization arguments are passed in the same order as this method's
                // parameters, matching the signature cached at index 414.
                ReflectionCache.Methods[414].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }
    }
}
