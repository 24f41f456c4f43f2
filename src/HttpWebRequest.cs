/*
 * Forwards an HTTP request's settings and operations to a platform request object that is reached
 * only through reflection. An instance member packs its arguments into an object array in
 * parameter order and invokes a cached handle against ProxiedObject. It then casts or unboxes the
 * result. On a TargetInvocationException it passes the inner exception to ExceptionHelper.Handle
 * and throws that exception. Cookie containers, header collections and responses cross the
 * boundary as wrappers: setters hand the target the wrapped object, and getters build a fresh
 * wrapper around what comes back. ProxiedObject must be assigned, by the deserialization
 * constructor or through IProxyObject, before any instance member runs.
 */
using System;
using System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.GoodOldSockets.Internal;
using System.Runtime.Serialization;

namespace IxdaRen.System.Net  {
/// <summary>
/// Stands in for the platform HttpWebRequest and holds the real request in ProxiedObject. Every
/// member calls a cached reflection handle on that object and adds no state of its own. Inside this
/// namespace, unqualified CookieContainer, WebHeaderCollection, WebResponse and HttpWebResponse
/// resolve to the add-on's wrappers, not to System.Net. Platform types therefore have to be spelled
/// with global::System, because a bare System here would bind to the enclosing IxdaRen.System
/// namespace.
/// </summary>
public class HttpWebRequest : WebRequest, IProxyObject, IProxyMarker, ISerializable {

	/// <summary>
	/// Deserialization constructor. It creates the target through a cached constructor handle,
	/// passing the serialization info and context in that order. It pairs with GetObjectData below,
	/// which asks the target to write its own data into the info.
	/// </summary>
	protected HttpWebRequest (SerializationInfo serializationInfo, StreamingContext streamingContext)
	{
		// Invoke needs an argument array whose length and element types match the handle's
		// parameters. A wrong count or type raises TargetParameterCountException or
		// ArgumentException, not TargetInvocationException, so the catch below does not see those
		// errors.
		object[] args=new object[2];
		args[0]=serializationInfo;
		args[1]=streamingContext;
		try
		{
			// Storing the new instance is the only thing this constructor sets. If Invoke throws,
			// ProxiedObject stays unassigned and the exception leaves the constructor.
			ProxiedObject=ReflectionCache.Constructors[43].Invoke(args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			// Reflection reports an exception raised inside the invoked code as a
			// TargetInvocationException. Unwrapping it lets callers catch the same exception type
			// the platform request itself raises.
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			// Throwing an existing exception object restarts its stack trace at this line, and
			// Handle is called on it first.
			throw inner;
		}
	}

	/// <summary>
	/// Leaves ProxiedObject unassigned. Whoever creates the wrapper this way must set the target
	/// before using any instance member. Invoking an instance handle with a null target raises a
	/// TargetException, which none of the catch blocks here handle.
	/// </summary>
	internal HttpWebRequest ()
	{
	}

	/// <summary>
	/// Explicit interface implementation, so it is reachable only through an IProxyObject
	/// reference. It replaces the target without any type check. A later call whose cached handle
	/// belongs to a different type then fails inside Invoke with a TargetException.
	/// </summary>
	void IProxyObject.SetProxiedObject(object target)
	{
		ProxiedObject=target;
	}

	/// <summary>
	/// Returns the raw target rather than this wrapper. It is null until a target has been
	/// assigned.
	/// </summary>
	object IProxyObject.GetProxiedObject()
	{
		return ProxiedObject;
	}

	public string Accept {
		get {
			// A null argument array is how MethodBase.Invoke calls a parameterless member, and
			// every instance getter here relies on that.
			object[] args=null;
			try
			{
				// Invoke returns object, so this cast is what yields the string. A null result
				// from the target passes through as null.
				return (string)ReflectionCache.Methods[434].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			// Setters put the single value in a one-element array. Value types such as bool or int
			// are boxed by this assignment, and Invoke unboxes them to match the target parameter.
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[435].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	/// <summary>
	/// No setter is exposed, so this wrapper offers no way to change the address.
	/// </summary>
	public Uri Address {
		get {
			object[] args=null;
			try
			{
				return (Uri)ReflectionCache.Methods[436].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public bool AllowAutoRedirect {
		get {
			object[] args=null;
			try
			{
				// Unboxing requires the returned object to be exactly a boxed bool. Anything else
				// raises InvalidCastException here, outside the try block, so
				// ExceptionHelper.Handle never sees it.
				return (bool)ReflectionCache.Methods[437].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[438].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public bool AllowWriteStreamBuffering {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[439].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[440].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public DecompressionMethods AutomaticDecompression {
		get {
			object[] args=null;
			try
			{
				// Unboxing to int reads the underlying number whatever enum type the target boxed,
				// and the second cast relabels it as this property's enum. For example, a returned
				// value of 3 becomes this enum's 3, with the same flag bits. This step assumes the
				// target's enum has int as its underlying type.
				return (DecompressionMethods)(int)ReflectionCache.Methods[441].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			// Enum.ToObject produces a boxed value of the cached enum type with the same number,
			// because Invoke accepts only an argument of the parameter's enum type. A combined
			// value of 3 is therefore passed as that type's 3.
			args[0]=Enum.ToObject(ReflectionCache.EnumTypes[17],value);
			try
			{
				ReflectionCache.Methods[442].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public global::System.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates {
		get {
			object[] args=null;
			try
			{
				// Certificate collections have no wrapper, so the collection object the target
				// returns is handed back as is.
				return (global::System.Security.Cryptography.X509Certificates.X509CertificateCollection)ReflectionCache.Methods[443].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[444].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public string Connection {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[445].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[446].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	/// <summary>
	/// Marked override, so code that holds this object as a WebRequest reaches the same forwarding.
	/// The same holds for the other overrides in this class.
	/// </summary>
	public override string ConnectionGroupName {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[447].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[448].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override long ContentLength {
		get {
			object[] args=null;
			try
			{
				return (long)ReflectionCache.Methods[449].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			// The value is boxed as a long, which matches the target parameter. This wrapper does
			// not check for negative lengths; whatever the target throws on a bad value reaches
			// the caller after ExceptionHelper.Handle has seen it.
			args[0]=value;
			try
			{
				ReflectionCache.Methods[450].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override string ContentType {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[451].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[452].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public global::System.Net.HttpContinueDelegate ContinueDelegate {
		get {
			object[] args=null;
			try
			{
				// The delegate is passed in both directions without wrapping.
				return (global::System.Net.HttpContinueDelegate)ReflectionCache.Methods[453].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[454].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	/// <summary>
	/// Bridges the add-on's cookie container wrapper to the target's container, instead of passing
	/// a platform object through.
	/// </summary>
	public CookieContainer CookieContainer {
		get {
			object[] args=null;
			object result;
			try
			{
				result=ReflectionCache.Methods[455].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
			// Each read builds a new wrapper around the target's container. Two reads therefore
			// return different wrapper objects, and reference comparison between them is false. A
			// null container stays null instead of becoming an empty wrapper.
			if(result!=null)
			{
				CookieContainer wrapper=new CookieContainer();
				wrapper.ProxiedObject=result;
				return wrapper;
			}
			return null;
		}
		set {
			object[] args=new object[1];
			// Unwraps before the call because the target's setter takes its own container type. A
			// null wrapper is passed to the target as null.
			args[0]=value == null ? null : value.ProxiedObject;
			try
			{
				ReflectionCache.Methods[456].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override global::System.Net.ICredentials Credentials {
		get {
			object[] args=null;
			try
			{
				// Credentials are platform objects and pass through unchanged in both directions.
				return (global::System.Net.ICredentials)ReflectionCache.Methods[457].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[458].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	/// <summary>
	/// Static and tied to no instance, so it uses a named handle with no target instead of an entry
	/// invoked on ProxiedObject.
	/// </summary>
	public static global::System.Net.Cache.RequestCachePolicy DefaultCachePolicy {
		get {
			try
			{
				return (global::System.Net.Cache.RequestCachePolicy)ReflectionCache.HttpWebRequestGetDefaultCachePolicy.Invoke();
			}
			catch(Exception ex)
			{
				ExceptionHelper.Handle(ex);
				throw;
			}
		}
		set {
			try
			{
				ReflectionCache.HttpWebRequestSetDefaultCachePolicy.Invoke(value);
			}
			catch(Exception ex)
			{
				ExceptionHelper.Handle(ex);
				throw;
			}
		}
	}
	
	public static int DefaultMaximumErrorResponseLength {
		get {
			try
			{
				// The handle's result comes back as object and is unboxed to int. The setter below
				// passes value as the handle's only argument.
				return (int)ReflectionCache.HttpWebRequestGetDefaultMaximumErrorResponseLength.Invoke();
			}
			catch(Exception ex)
			{
				ExceptionHelper.Handle(ex);
				throw;
			}
		}
		set {
			try
			{
				ReflectionCache.HttpWebRequestSetDefaultMaximumErrorResponseLength.Invoke(value);
			}
			catch(Exception ex)
			{
				ExceptionHelper.Handle(ex);
				throw;
			}
		}
	}
	
	public string Expect {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[463].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[464].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public bool HaveResponse {
		get {
			object[] args=null;
			try
			{
				// Read-only here: a getter with no setter.
				return (bool)ReflectionCache.Methods[465].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	/// <summary>
	/// Uses the same wrap-on-read, unwrap-on-write scheme as CookieContainer, with the header
	/// collection wrapper.
	/// </summary>
	public WebHeaderCollection Headers {
		get {
			object[] args=null;
			object result;
			try
			{
				result=ReflectionCache.Methods[466].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
			// A fresh wrapper is made on each read, so two reads never return the same wrapper
			// instance. A null collection is returned as null.
			if(result!=null)
			{
				WebHeaderCollection wrapper=new WebHeaderCollection();
				wrapper.ProxiedObject=result;
				return wrapper;
			}
			return null;
		}
		set {
			object[] args=new object[1];
			// Casting to object forces a reference comparison, so any == operator the wrapper type
			// defines is bypassed for the null test. The CookieContainer setter compares without
			// that cast.
			args[0]=(object)value == null ? null : value.ProxiedObject;
			try
			{
				ReflectionCache.Methods[467].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public DateTime IfModifiedSince {
		get {
			object[] args=null;
			try
			{
				// The DateTime comes back boxed and this cast unboxes it. The setter boxes value
				// the same way, so its Kind reaches the target unchanged.
				return (DateTime)ReflectionCache.Methods[468].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[469].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public bool KeepAlive {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[470].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[471].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public int MaximumAutomaticRedirections {
		get {
			object[] args=null;
			try
			{
				// The boxed int is unboxed unchanged. The setter below does no range check of its
				// own.
				return (int)ReflectionCache.Methods[472].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[473].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public int MaximumResponseHeadersLength {
		get {
			object[] args=null;
			try
			{
				return (int)ReflectionCache.Methods[474].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[475].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	/// <summary>
	/// Like the other two static defaults, this goes through a named getter and setter pair rather
	/// than the indexed method table.
	/// </summary>
	public static int DefaultMaximumResponseHeadersLength {
		get {
			try
			{
				return (int)ReflectionCache.HttpWebRequestGetDefaultMaximumResponseHeadersLength.Invoke();
			}
			catch(Exception ex)
			{
				ExceptionHelper.Handle(ex);
				throw;
			}
		}
		set {
			try
			{
				// The value is passed to the named handle unchecked. A failure is passed to
				// ExceptionHelper.Handle, then rethrown with its stack trace kept.
				ReflectionCache.HttpWebRequestSetDefaultMaximumResponseHeadersLength.Invoke(value);
			}
			catch(Exception ex)
			{
				ExceptionHelper.Handle(ex);
				throw;
			}
		}
	}
	
	public int ReadWriteTimeout {
		get {
			object[] args=null;
			try
			{
				// The boxed int is unboxed directly. The setter below forwards any value,
				// including negative ones, and leaves any check to the target.
				return (int)ReflectionCache.Methods[478].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[479].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public string MediaType {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[480].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[481].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override string Method {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[482].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			// This wrapper does not check the verb. Whatever the target throws on a bad value
			// reaches the caller unwrapped, after ExceptionHelper.Handle has seen it.
			args[0]=value;
			try
			{
				ReflectionCache.Methods[483].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public bool Pipelined {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[484].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[485].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override bool PreAuthenticate {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[486].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[487].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public Version ProtocolVersion {
		get {
			object[] args=null;
			try
			{
				// Version is a reference type, so the object is handed over by reference in both
				// directions and this wrapper makes no copy.
				return (Version)ReflectionCache.Methods[488].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[489].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override global::System.Net.IWebProxy Proxy {
		get {
			object[] args=null;
			try
			{
				// The proxy is a platform object and passes through without wrapping.
				return (global::System.Net.IWebProxy)ReflectionCache.Methods[490].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[491].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public string Referer {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[492].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[493].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override Uri RequestUri {
		get {
			object[] args=null;
			try
			{
				// Read-only: this override exposes no setter.
				return (Uri)ReflectionCache.Methods[494].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public bool SendChunked {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[495].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[496].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public global::System.Net.ServicePoint ServicePoint {
		get {
			object[] args=null;
			try
			{
				// The service point is returned as the platform object, with no wrapper.
				return (global::System.Net.ServicePoint)ReflectionCache.Methods[497].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override int Timeout {
		get {
			object[] args=null;
			try
			{
				// The boxed int is unboxed as is. The setter forwards value unchanged and does no
				// range check.
				return (int)ReflectionCache.Methods[498].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[499].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public string TransferEncoding {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[500].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[501].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public override bool UseDefaultCredentials {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[502].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[503].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}

	public string UserAgent {
		get {
			object[] args=null;
			try
			{
				return (string)ReflectionCache.Methods[504].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[505].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	public bool UnsafeAuthenticatedConnectionSharing {
		get {
			object[] args=null;
			try
			{
				return (bool)ReflectionCache.Methods[506].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		set {
			object[] args=new object[1];
			args[0]=value;
			try
			{
				ReflectionCache.Methods[507].Invoke(ProxiedObject,args);
			}
			catch(global::System.Reflection.TargetInvocationException ex)
			{
				Exception inner=ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
	}
	
	/// <summary>
	/// Each AddRange overload calls its own cached handle, and arguments go into the array in
	/// declaration order. For example, AddRange(100, 199) sends 100 at index 0 and 199 at index 1.
	/// </summary>
	public void AddRange (int range)
	{
		object[] args=new object[1];
		// The int is boxed and forwarded without any sign or range check in this wrapper.
		args[0]=range;
		try
		{
			ReflectionCache.Methods[508].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	public void AddRange (int from, int to)
	{
		object[] args=new object[2];
		args[0]=from;
		args[1]=to;
		try
		{
			ReflectionCache.Methods[509].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	public void AddRange (string rangeSpecifier, int range)
	{
		object[] args=new object[2];
		// In the specifier overloads the string goes first, matching parameter order. Swapping the
		// two would make Invoke raise ArgumentException before the target runs.
		args[0]=rangeSpecifier;
		args[1]=range;
		try
		{
			ReflectionCache.Methods[510].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	public void AddRange (string rangeSpecifier, int from, int to)
	{
		object[] args=new object[3];
		args[0]=rangeSpecifier;
		args[1]=from;
		args[2]=to;
		try
		{
			ReflectionCache.Methods[511].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	/// <summary>
	/// The IAsyncResult returned here is the target's own object. It must be handed back to
	/// EndGetRequestStream on this wrapper, which forwards it to the same target.
	/// </summary>
	public override IAsyncResult BeginGetRequestStream (AsyncCallback callback, object state)
	{
		object[] args=new object[2];
		// The callback and state are handed to the target as given, without wrapping.
		args[0]=callback;
		args[1]=state;
		try
		{
			return (IAsyncResult)ReflectionCache.Methods[512].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}

	public override global::System.IO.Stream EndGetRequestStream (IAsyncResult asyncResult)
	{
		object[] args=new object[1];
		args[0]=asyncResult;
		try
		{
			// The request stream is returned as the target's platform Stream, without a wrapper.
			return (global::System.IO.Stream)ReflectionCache.Methods[513].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	public override global::System.IO.Stream GetRequestStream ()
	{
		object[] args=null;
		try
		{
			return (global::System.IO.Stream)ReflectionCache.Methods[514].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	public override IAsyncResult BeginGetResponse (AsyncCallback callback, object state)
	{
		object[] args=new object[2];
		args[0]=callback;
		args[1]=state;
		try
		{
			return (IAsyncResult)ReflectionCache.Methods[515].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	/// <summary>
	/// Finishes an asynchronous response call and wraps the non-null result in one of two wrapper
	/// types, chosen by the result's runtime type.
	/// </summary>
	public override WebResponse EndGetResponse (IAsyncResult asyncResult)
	{
		object[] args=new object[1];
		args[0]=asyncResult;
		object result;
		Exception inner;
		try
		{
			result=ReflectionCache.Methods[516].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
		// A null result returns null rather than an empty wrapper.
		if(result == null)
		{
			return null;
		}
		HttpWebResponse httpResponse;
			// This is exact type equality, not an assignability test. Only an object whose runtime
			// type is exactly the cached type gets the HttpWebResponse wrapper. A subclass of it,
			// or any other response type, falls through to the plain wrapper below.
			if(result.GetType() == ReflectionCache.Types[20])
		{
			httpResponse=new HttpWebResponse();
			httpResponse.ProxiedObject=result;
			return httpResponse;
		}
		// Fallback for any non-null result that failed the exact type check. A caller that casts
		// this return value to HttpWebResponse gets an InvalidCastException in that case.
		WebResponse response=new WebResponse();
		response.ProxiedObject=result;
		return response;
	}
	
	/// <summary>
	/// Applies the same null and type rules as EndGetResponse to a synchronous call.
	/// </summary>
	public override WebResponse GetResponse ()
	{
		object[] args=null;
		object result;
		Exception inner;
		try
		{
			// Exceptions from the target come out here as TargetInvocationException and are
			// unwrapped. No response wrapper is built on that path.
			result=ReflectionCache.Methods[517].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
		if(result == null)
		{
			return null;
		}
		HttpWebResponse httpResponse;
			if(result.GetType() == ReflectionCache.Types[20])
		{
			httpResponse=new HttpWebResponse();
			httpResponse.ProxiedObject=result;
			return httpResponse;
		}
		WebResponse response=new WebResponse();
		response.ProxiedObject=result;
		return response;
	}

	public override void Abort ()
	{
		object[] args=null;
		try
		{
			// Called with no arguments. Its exceptions are unwrapped the same way as everywhere
			// else in this class.
			ReflectionCache.Methods[518].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
	
	/// <summary>
	/// Lets the target write its own data into the serialization info. Together with the protected
	/// constructor, this round-trips the target's data.
	/// </summary>
	protected override void GetObjectData (SerializationInfo serializationInfo, StreamingContext streamingContext)
	{
		object[] args=new object[2];
		args[0]=serializationInfo;
		args[1]=streamingContext;
		try
		{
			// The info and context are passed in parameter order. Anything the target throws while
			// writing is unwrapped and rethrown to the formatter that called this method.
			ReflectionCache.Methods[519].Invoke(ProxiedObject,args);
		}
		catch(global::System.Reflection.TargetInvocationException ex)
		{
			Exception inner=ex.InnerException;
			ExceptionHelper.Handle(inner);
			throw inner;
		}
	}
}

}
