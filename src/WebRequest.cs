/*
 * Every member forwards to the platform request held in ProxiedObject by invoking a numbered entry
 * of ReflectionCache.Methods. Each call takes the same error path: a TargetInvocationException is
 * unwrapped, its inner exception goes to ExceptionHelper.Handle, and that inner exception is
 * rethrown, so callers see the platform's exception rather than the reflection wrapper.
 * ProxiedObject is the only state, and it has to be set before any instance member is used. Create
 * sets it by building the wrapper picked for the runtime type. Responses come back through
 * WrapResponse, while streams, credentials, proxies and URIs pass through as the platform returns
 * them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Net;
using IxdaRen.GoodOldSockets.Internal;

namespace IxdaRen.System.Net
{
    /// <summary>
    /// Base of the request wrappers: every member forwards by reflection to the platform request
    /// in ProxiedObject, and HttpWebRequest overrides each of them with its own slots. Create is
    /// the way to a request.
    /// </summary>
    public class WebRequest : MarshalByRefObject, IProxyObject, IProxyMarker, ISerializable
    {
        /// <summary>
        /// Target of every instance Invoke below; it stays null until SetProxiedObject runs. With a
        /// null target an instance MethodInfo.Invoke throws TargetException, which the catch blocks
        /// here do not handle, so it reaches the caller unwrapped.
        /// </summary>
        internal object ProxiedObject;

        /// <summary>
        /// Internal, so code outside the assembly gets a request only through Create; a new
        /// instance has no platform object yet.
        /// </summary>
        internal WebRequest(){
        }

        /// <summary>
        /// The explicit interface member goes through the protected virtual method, so a subclass
        /// override of GetObjectData is the one serialization reaches.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context){
            GetObjectData(info, context);
        }

        /// <summary>
        /// Create calls this on the wrapper it builds; replacing the target redirects every later
        /// call, since no member caches anything of its own.
        /// </summary>
        void IProxyObject.SetProxiedObject(object target){
            ProxiedObject = target;
        }

        object IProxyObject.GetProxiedObject(){
            return ProxiedObject;
        }

        /// <summary>
        /// The platform picks the request type by the URI's scheme, and the wrapper registered for
        /// that exact type is pointed at it: an http or https URI gives an HttpWebRequest.
        /// </summary>
        public static WebRequest Create(string requestUriString){
            var args = new object[] {
                requestUriString
                };
            object result;
            try
            {
                // The null instance argument is required because this cached entry is invoked as a
                // static method; the one string in args is its only parameter.
                result = ReflectionCache.Methods[394].Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapping here means a failure inside the platform factory surfaces as the
                // platform's own exception type; ExceptionHelper.Handle sees it before it is
                // rethrown.
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
            // The wrapper is chosen by the exact runtime type of the platform request, not by the
            // declared return type. A result of a type with no registered wrapper depends on what
            // GetWrapperInstance does; this code does not check for it.
            var request = ReflectionCache.GetWrapperInstance(result.GetType());
            // This has to happen before the wrapper is returned, or its first member call would
            // invoke against a null target.
            request.SetProxiedObject(result);
            // The cast assumes the wrapper registered for that platform type derives from
            // WebRequest; any other registration fails here with InvalidCastException, after the
            // target has already been set.
            return (WebRequest)request;
        }

        public virtual string ConnectionGroupName {
            get {
                // A null argument array is what Invoke takes for a parameterless getter.
                object[] args = null;
                try
                {
                    // Getters and setters use adjacent slots, the getter first: this property
                    // reads slot 366 and writes slot 367, ContentLength uses 368 and 369, and so
                    // on. Keep that pairing when adding a property.
                    return (string)ReflectionCache.Methods[366].Invoke(ProxiedObject, args);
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
                    // The value is boxed into a one-element array, matching the single parameter
                    // of the platform setter.
                    ReflectionCache.Methods[367].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual long ContentLength {
            get {
                object[] args = null;
                try
                {
                    // Invoke returns the long boxed, and the unboxing cast needs the exact type;
                    // casting to int here would throw InvalidCastException.
                    return (long)ReflectionCache.Methods[368].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[369].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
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
                    return (string)ReflectionCache.Methods[370].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[371].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual ICredentials Credentials {
            get {
                object[] args = null;
                try
                {
                    // The value comes back cast from object, not wrapped, so the caller gets
                    // whatever credentials object the platform holds, or null.
                    return (ICredentials)ReflectionCache.Methods[372].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[373].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual string Method {
            get {
                object[] args = null;
                try
                {
                    // For example, after setting Method to "POST" through slot 379, slot 378 reads
                    // back whatever string the platform request now holds.
                    return (string)ReflectionCache.Methods[378].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[379].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual bool PreAuthenticate {
            get {
                object[] args = null;
                try
                {
                    // A bool is unboxed straight from the platform getter's result.
                    return (bool)ReflectionCache.Methods[380].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[381].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual IWebProxy Proxy {
            get {
                object[] args = null;
                try
                {
                    // Like Credentials, the proxy passes through in both directions without a
                    // wrapper.
                    return (IWebProxy)ReflectionCache.Methods[382].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[383].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        /// <summary>
        /// Read-only here: slot 384 is read, and no setter slot is paired with it.
        /// </summary>
        public virtual Uri RequestUri {
            get {
                object[] args = null;
                try
                {
                    return (Uri)ReflectionCache.Methods[384].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual int Timeout {
            get {
                object[] args = null;
                try
                {
                    // The int is unboxed directly; any range check on the value belongs to the
                    // platform setter in slot 386.
                    return (int)ReflectionCache.Methods[385].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[386].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual bool UseDefaultCredentials {
            get {
                object[] args = null;
                try
                {
                    return (bool)ReflectionCache.Methods[387].Invoke(ProxiedObject, args);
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
                    ReflectionCache.Methods[388].Invoke(ProxiedObject, args);
                }
                catch (TargetInvocationException ex)
                {
                    var inner = ex.InnerException;
                    ExceptionHelper.Handle(inner);
                    throw inner;
                }
            }
        }

        public virtual void Abort(){
            object[] args = null;
            try
            {
                // The call is forwarded to the platform request with no checks of its own.
                ReflectionCache.Methods[391].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        /// <summary>
        /// The callback and state go to the platform unchanged, so the callback receives the
        /// platform's IAsyncResult. Pass that same object to EndGetRequestStream on this wrapper.
        /// </summary>
        public virtual IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state){
            var args = new object[] {
                callback,
                state
                };
            try
            {
                return (IAsyncResult)ReflectionCache.Methods[392].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        /// <summary>
        /// Pairs with EndGetResponse. The returned IAsyncResult belongs to the platform request in
        /// ProxiedObject, so it should be ended on the same wrapper.
        /// </summary>
        public virtual IAsyncResult BeginGetResponse(AsyncCallback callback, object state){
            var args = new object[] {
                callback,
                state
                };
            try
            {
                return (IAsyncResult)ReflectionCache.Methods[393].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        /// <summary>
        /// The stream is returned as the platform gave it, with no wrapping, unlike the
        /// response-returning members.
        /// </summary>
        public virtual Stream EndGetRequestStream(IAsyncResult asyncResult){
            var args = new object[] {
                asyncResult
                };
            try
            {
                return (Stream)ReflectionCache.Methods[397].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        /// <summary>
        /// This is the synchronous form of the Begin/End pair above, and its stream likewise comes
        /// back unwrapped.
        /// </summary>
        public virtual Stream GetRequestStream(){
            object[] args = null;
            try
            {
                return (Stream)ReflectionCache.Methods[399].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }
        /// <summary>
        /// The wrapping happens inside the try, so an exception raised while ending the call is
        /// unwrapped the same way as in every other member.
        /// </summary>
        public virtual WebResponse EndGetResponse(IAsyncResult asyncResult){
            var args = new object[] {
                asyncResult
                };
            try
            {
                // The raw platform response goes through WrapResponse, which picks the wrapper
                // type and sets its target.
                return WrapResponse(ReflectionCache.Methods[398].Invoke(ProxiedObject, args));
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        public virtual WebResponse GetResponse(){
            object[] args = null;
            try
            {
                // This gets the same wrapping as EndGetResponse, so the synchronous and
                // asynchronous paths return the same wrapper type for the same platform response.
                return WrapResponse(ReflectionCache.Methods[400].Invoke(ProxiedObject, args));
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        /// <summary>
        /// Virtual so that subclasses can replace the slot they forward to. Both serialization
        /// arguments reach the platform request unchanged.
        /// </summary>
        protected virtual void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            var args = new object[] {
                serializationInfo,
                streamingContext
                };
            try
            {
                ReflectionCache.Methods[402].Invoke(ProxiedObject, args);
            }
            catch (TargetInvocationException ex)
            {
                var inner = ex.InnerException;
                ExceptionHelper.Handle(inner);
                throw inner;
            }
        }

        /// <summary>
        /// Null stays null. An HTTP response of exactly the platform type gets the HttpWebResponse
        /// wrapper, any other the plain WebResponse one, as in HttpWebRequest.
        /// </summary>
        private static WebResponse WrapResponse(object result){
            if (result == null)
                return null;
            // The conditional compiles only because an HttpWebResponse converts to WebResponse, so
            // both branches yield a value of one static type whose ProxiedObject field is set
            // next.
            var response = result.GetType() == ReflectionCache.Types[20] ? new HttpWebResponse() : new WebResponse();
            // The internal field is assigned directly rather than through
            // IProxyObject.SetProxiedObject; the wrapper is not used before this point.
            response.ProxiedObject = result;
            return response;
        }
    }
}
