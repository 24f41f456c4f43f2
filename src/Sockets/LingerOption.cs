/*
 * Wraps a platform linger setting. The public constructor builds the platform object through a
 * cached two-argument constructor, and Enabled and LingerTime read it back through cached getters.
 * The internal constructor leaves ProxiedObject null for shared code to fill through
 * SetProxiedObject.
 */
namespace IxdaRen.System.Net.Sockets {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform LingerOption held in ProxiedObject.
	/// </summary>
	public class LingerOption : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal LingerOption() {
		}

		public LingerOption(bool enable, int seconds) {
			// The arguments go in the platform constructor's order, enable then seconds, each
			// boxed; a failure there leaves ProxiedObject unset.
			object[] array = new object[2];
			array[0] = enable;
			array[1] = seconds;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[2].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		public bool Enabled {
			get {
				object[] array = null;
				try
				{
					// The getter's boxed result is unboxed to bool; exceptions inside it come back
					// unwrapped with their platform stack trace kept.
					return (bool)(ReflectionCache.Methods[10].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public int LingerTime {
			get {
				object[] array = null;
				try
				{
					// The boxed result is unboxed to int, e.g. a wrapper built as (true, 10) reads
					// back whatever seconds the platform stored.
					return (int)(ReflectionCache.Methods[12].Invoke(this.ProxiedObject, array));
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
